namespace WELNOVIA
{
    partial class LogOn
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
            this.UserName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PassWord = new System.Windows.Forms.TextBox();
            this.BtnLogOn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "用户";
            // 
            // UserName
            // 
            this.UserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UserName.Items.AddRange(new object[] {
            "操作员",
            "工程师",
            "管理员",
            "厂商"});
            this.UserName.Location = new System.Drawing.Point(90, 30);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(160, 28);
            this.UserName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 78);
            this.label2.Name = "label2";
            this.label2.Text = "密码";
            // 
            // PassWord
            // 
            this.PassWord.Location = new System.Drawing.Point(90, 75);
            this.PassWord.Name = "PassWord";
            this.PassWord.PasswordChar = '*';
            this.PassWord.Size = new System.Drawing.Size(160, 27);
            this.PassWord.TabIndex = 1;
            // 
            // BtnLogOn
            // 
            this.BtnLogOn.Location = new System.Drawing.Point(90, 120);
            this.BtnLogOn.Name = "BtnLogOn";
            this.BtnLogOn.Size = new System.Drawing.Size(100, 34);
            this.BtnLogOn.TabIndex = 2;
            this.BtnLogOn.Text = "登录";
            this.BtnLogOn.Click += new System.EventHandler(this.BtnLogOn_Click);
            // 
            // LogOn
            // 
            this.AcceptButton = this.BtnLogOn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PassWord);
            this.Controls.Add(this.BtnLogOn);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LogOn";
            this.Text = "登录";
            this.Load += new System.EventHandler(this.LogOn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox UserName;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox PassWord;
        internal System.Windows.Forms.Button BtnLogOn;
    }
}
