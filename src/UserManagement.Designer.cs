namespace WELNOVIA
{
    partial class UserManagement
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
            this.OldWord = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NewWord = new System.Windows.Forms.TextBox();
            this.BtnChange = new System.Windows.Forms.Button();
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
            this.UserName.Location = new System.Drawing.Point(110, 30);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(160, 28);
            this.UserName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 78);
            this.label2.Name = "label2";
            this.label2.Text = "旧密码";
            // 
            // OldWord
            // 
            this.OldWord.Location = new System.Drawing.Point(110, 75);
            this.OldWord.Name = "OldWord";
            this.OldWord.PasswordChar = '*';
            this.OldWord.Size = new System.Drawing.Size(160, 27);
            this.OldWord.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 123);
            this.label3.Name = "label3";
            this.label3.Text = "新密码";
            // 
            // NewWord
            // 
            this.NewWord.Location = new System.Drawing.Point(110, 120);
            this.NewWord.Name = "NewWord";
            this.NewWord.PasswordChar = '*';
            this.NewWord.Size = new System.Drawing.Size(160, 27);
            this.NewWord.TabIndex = 2;
            // 
            // BtnChange
            // 
            this.BtnChange.Location = new System.Drawing.Point(110, 165);
            this.BtnChange.Name = "BtnChange";
            this.BtnChange.Size = new System.Drawing.Size(100, 34);
            this.BtnChange.TabIndex = 3;
            this.BtnChange.Text = "修改";
            this.BtnChange.Click += new System.EventHandler(this.BtnChange_Click);
            // 
            // UserManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 225);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.OldWord);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NewWord);
            this.Controls.Add(this.BtnChange);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "UserManagement";
            this.Text = "权限设置";
            this.Load += new System.EventHandler(this.UserManagement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox UserName;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox OldWord;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox NewWord;
        internal System.Windows.Forms.Button BtnChange;
    }
}
