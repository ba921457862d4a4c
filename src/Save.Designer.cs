namespace WELNOVIA
{
    partial class Save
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
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.ChkExcel = new System.Windows.Forms.CheckBox();
            this.ChkTXT = new System.Windows.Forms.CheckBox();
            this.ChkCSV = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SavePath = new Sunny.UI.UITextBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.ChkMES = new System.Windows.Forms.CheckBox();
            this.ChkMES_CheckPass = new System.Windows.Forms.CheckBox();
            this.ChkMES_CheckOut = new System.Windows.Forms.CheckBox();
            this.BtnSave = new Sunny.UI.UISymbolButton();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.ChkExcel);
            this.uiGroupBox1.Controls.Add(this.ChkTXT);
            this.uiGroupBox1.Controls.Add(this.ChkCSV);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.SavePath);
            this.uiGroupBox1.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox1.Font = new System.Drawing.Font("宋体", 15F);
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 15);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(470, 150);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "数据存储";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.ChkMES);
            this.uiGroupBox2.Controls.Add(this.ChkMES_CheckPass);
            this.uiGroupBox2.Controls.Add(this.ChkMES_CheckOut);
            this.uiGroupBox2.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox2.Font = new System.Drawing.Font("宋体", 15F);
            this.uiGroupBox2.Location = new System.Drawing.Point(15, 180);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(470, 90);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "MES";
            // 
            // ChkExcel
            // 
            this.ChkExcel.AutoSize = true;
            this.ChkExcel.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkExcel.Location = new System.Drawing.Point(20, 45);
            this.ChkExcel.Name = "ChkExcel";
            this.ChkExcel.TabIndex = 2;
            this.ChkExcel.Text = "Excel";
            // 
            // ChkTXT
            // 
            this.ChkTXT.AutoSize = true;
            this.ChkTXT.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkTXT.Location = new System.Drawing.Point(160, 45);
            this.ChkTXT.Name = "ChkTXT";
            this.ChkTXT.TabIndex = 3;
            this.ChkTXT.Text = "TXT";
            // 
            // ChkCSV
            // 
            this.ChkCSV.AutoSize = true;
            this.ChkCSV.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkCSV.Location = new System.Drawing.Point(300, 45);
            this.ChkCSV.Name = "ChkCSV";
            this.ChkCSV.TabIndex = 4;
            this.ChkCSV.Text = "CSV";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(20, 100);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "存储路径";
            // 
            // SavePath
            // 
            this.SavePath.Font = new System.Drawing.Font("宋体", 12F);
            this.SavePath.Location = new System.Drawing.Point(120, 95);
            this.SavePath.Name = "SavePath";
            this.SavePath.Size = new System.Drawing.Size(330, 29);
            this.SavePath.Style = Sunny.UI.UIStyle.Custom;
            this.SavePath.TabIndex = 6;
            // 
            // ChkMES
            // 
            this.ChkMES.AutoSize = true;
            this.ChkMES.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkMES.Location = new System.Drawing.Point(20, 45);
            this.ChkMES.Name = "ChkMES";
            this.ChkMES.TabIndex = 7;
            this.ChkMES.Text = "MES在线";
            // 
            // ChkMES_CheckPass
            // 
            this.ChkMES_CheckPass.AutoSize = true;
            this.ChkMES_CheckPass.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkMES_CheckPass.Location = new System.Drawing.Point(160, 45);
            this.ChkMES_CheckPass.Name = "ChkMES_CheckPass";
            this.ChkMES_CheckPass.TabIndex = 8;
            this.ChkMES_CheckPass.Text = "MES过站";
            // 
            // ChkMES_CheckOut
            // 
            this.ChkMES_CheckOut.AutoSize = true;
            this.ChkMES_CheckOut.Font = new System.Drawing.Font("宋体", 12F);
            this.ChkMES_CheckOut.Location = new System.Drawing.Point(300, 45);
            this.ChkMES_CheckOut.Name = "ChkMES_CheckOut";
            this.ChkMES_CheckOut.TabIndex = 9;
            this.ChkMES_CheckOut.Text = "MES出站";
            // 
            // BtnSave
            // 
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSave.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnSave.Location = new System.Drawing.Point(185, 285);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(130, 35);
            this.BtnSave.Style = Sunny.UI.UIStyle.Custom;
            this.BtnSave.Symbol = 61639;
            this.BtnSave.TabIndex = 10;
            this.BtnSave.Text = "保存设置";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // Save
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 335);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.BtnSave);
            this.Name = "Save";
            this.Text = "存储设置";
            this.Load += new System.EventHandler(this.Save_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Sunny.UI.UIGroupBox uiGroupBox1;
        internal System.Windows.Forms.CheckBox ChkExcel;
        internal System.Windows.Forms.CheckBox ChkTXT;
        internal System.Windows.Forms.CheckBox ChkCSV;
        internal System.Windows.Forms.Label label1;
        internal Sunny.UI.UITextBox SavePath;
        internal Sunny.UI.UIGroupBox uiGroupBox2;
        internal System.Windows.Forms.CheckBox ChkMES;
        internal System.Windows.Forms.CheckBox ChkMES_CheckPass;
        internal System.Windows.Forms.CheckBox ChkMES_CheckOut;
        internal Sunny.UI.UISymbolButton BtnSave;
    }
}
