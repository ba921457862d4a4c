namespace WELNOVIA
{
    partial class Warning
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WarningGrid = new System.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.WarningGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // WarningGrid
            // 
            this.WarningGrid.AllowUserToAddRows = false;
            this.WarningGrid.AllowUserToDeleteRows = false;
            this.WarningGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.Place,
            this.Info});
            this.WarningGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WarningGrid.Name = "WarningGrid";
            this.WarningGrid.ReadOnly = true;
            this.WarningGrid.RowHeadersVisible = false;
            this.WarningGrid.TabIndex = 0;
            // 
            // Time
            // 
            this.Time.HeaderText = "时间";
            this.Time.Name = "Time";
            this.Time.Width = 190;
            // 
            // Place
            // 
            this.Place.HeaderText = "位置";
            this.Place.Name = "Place";
            this.Place.Width = 80;
            // 
            // Info
            // 
            this.Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info.HeaderText = "报警信息";
            this.Info.Name = "Info";
            // 
            // Warning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.WarningGrid);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Warning";
            this.Text = "报警记录";
            this.Load += new System.EventHandler(this.Warning_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WarningGrid)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.DataGridView WarningGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Place;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info;
    }
}
