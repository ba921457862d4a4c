namespace WELNOVIA
{
    partial class LeakCompensate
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
            this.label1 = new System.Windows.Forms.Label();
            this.CH1Compen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CH2Compen = new System.Windows.Forms.TextBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "CH1压力补偿";
            // 
            // CH1Compen
            // 
            this.CH1Compen.Location = new System.Drawing.Point(150, 30);
            this.CH1Compen.Name = "CH1Compen";
            this.CH1Compen.Size = new System.Drawing.Size(120, 27);
            this.CH1Compen.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 78);
            this.label2.Name = "label2";
            this.label2.Text = "CH2压力补偿";
            // 
            // CH2Compen
            // 
            this.CH2Compen.Location = new System.Drawing.Point(150, 75);
            this.CH2Compen.Name = "CH2Compen";
            this.CH2Compen.Size = new System.Drawing.Size(120, 27);
            this.CH2Compen.TabIndex = 1;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(150, 120);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(100, 34);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "保存";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // LeakCompensate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CH1Compen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CH2Compen);
            this.Controls.Add(this.BtnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LeakCompensate";
            this.Text = "高级功能设置";
            this.Load += new System.EventHandler(this.LeakCompensate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox CH1Compen;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox CH2Compen;
        internal System.Windows.Forms.Button BtnSave;
    }
}
