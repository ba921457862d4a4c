namespace WELNOVIA
{
    partial class UPH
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
            this.UphGrid = new System.Windows.Forms.DataGridView();
            this.Hour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.UphGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // UphGrid
            // 
            this.UphGrid.AllowUserToAddRows = false;
            this.UphGrid.AllowUserToDeleteRows = false;
            this.UphGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hour,
            this.Count});
            this.UphGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UphGrid.Name = "UphGrid";
            this.UphGrid.ReadOnly = true;
            this.UphGrid.RowHeadersVisible = false;
            this.UphGrid.TabIndex = 0;
            // 
            // Hour
            // 
            this.Hour.HeaderText = "时段";
            this.Hour.Name = "Hour";
            this.Hour.Width = 160;
            // 
            // Count
            // 
            this.Count.HeaderText = "产量";
            this.Count.Name = "Count";
            this.Count.Width = 120;
            // 
            // UPH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 680);
            this.Controls.Add(this.UphGrid);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UPH";
            this.Text = "UPH";
            this.Load += new System.EventHandler(this.UPH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UphGrid)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.DataGridView UphGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
    }
}
