namespace WELNOVIA
{
    partial class ConfigTCP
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
            this.label2 = new System.Windows.Forms.Label();
            this.CH1IP = new Sunny.UI.UITextBox();
            this.CH2IP = new Sunny.UI.UITextBox();
            this.BtnSave = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F);
            this.label1.Location = new System.Drawing.Point(30, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "CH1仪器IP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F);
            this.label2.Location = new System.Drawing.Point(30, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "CH2仪器IP";
            // 
            // CH1IP
            // 
            this.CH1IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CH1IP.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.CH1IP.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1IP.Location = new System.Drawing.Point(160, 30);
            this.CH1IP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CH1IP.MinimumSize = new System.Drawing.Size(1, 16);
            this.CH1IP.Name = "CH1IP";
            this.CH1IP.Size = new System.Drawing.Size(180, 29);
            this.CH1IP.Style = Sunny.UI.UIStyle.Custom;
            this.CH1IP.TabIndex = 1;
            this.CH1IP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CH2IP
            // 
            this.CH2IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CH2IP.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.CH2IP.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2IP.Location = new System.Drawing.Point(160, 80);
            this.CH2IP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CH2IP.MinimumSize = new System.Drawing.Size(1, 16);
            this.CH2IP.Name = "CH2IP";
            this.CH2IP.Size = new System.Drawing.Size(180, 29);
            this.CH2IP.Style = Sunny.UI.UIStyle.Custom;
            this.CH2IP.TabIndex = 3;
            this.CH2IP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSave
            // 
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSave.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSave.Location = new System.Drawing.Point(160, 135);
            this.BtnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(149, 35);
            this.BtnSave.Style = Sunny.UI.UIStyle.Custom;
            this.BtnSave.Symbol = 61678;
            this.BtnSave.TabIndex = 4;
            this.BtnSave.Text = "保存设置";
            this.BtnSave.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // ConfigTCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CH1IP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CH2IP);
            this.Controls.Add(this.BtnSave);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ConfigTCP";
            this.Text = "网口设置";
            this.Load += new System.EventHandler(this.ConfigTCP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox CH1IP;
        private Sunny.UI.UITextBox CH2IP;
        private Sunny.UI.UISymbolButton BtnSave;
    }
}
