namespace WELNOVIA
{
    partial class DateNG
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
            this.CeiNG1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CeiNG2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CeiNG3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Text = "NG一次";
            // 
            // CeiNG1
            // 
            this.CeiNG1.AutoSize = true;
            this.CeiNG1.Location = new System.Drawing.Point(190, 30);
            this.CeiNG1.Name = "CeiNG1";
            this.CeiNG1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 70);
            this.label2.Name = "label2";
            this.label2.Text = "NG两次";
            // 
            // CeiNG2
            // 
            this.CeiNG2.AutoSize = true;
            this.CeiNG2.Location = new System.Drawing.Point(190, 70);
            this.CeiNG2.Name = "CeiNG2";
            this.CeiNG2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 110);
            this.label3.Name = "label3";
            this.label3.Text = "NG三次及以上";
            // 
            // CeiNG3
            // 
            this.CeiNG3.AutoSize = true;
            this.CeiNG3.Location = new System.Drawing.Point(190, 110);
            this.CeiNG3.Name = "CeiNG3";
            this.CeiNG3.Text = "0";
            // 
            // DateNG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CeiNG1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CeiNG2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CeiNG3);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DateNG";
            this.Text = "复测数据";
            this.Load += new System.EventHandler(this.DateNG_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label CeiNG1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label CeiNG2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label CeiNG3;
    }
}
