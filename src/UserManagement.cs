/*
 * Changes the password of the role picked in the combo box, stored under that role's name in the
 * User section of User.ini. The typed old password must match it exactly, and the new one must not
 * be empty, before anything is written.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 权限设置：修改一个角色的登录密码，须输入其旧密码。
    /// </summary>
    public partial class UserManagement : Form
    {
        public UserManagement()
        {
            InitializeComponent();
        }

        private void UserManagement_Load(object sender, EventArgs e)
        {
            // Starts on the first role, so a key name is selected from the start.
            UserName.SelectedIndex = 0;
        }

        private void BtnChange_Click(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("User", "User.ini");
            if (OldWord.Text != ini.IniReadValue("User", UserName.Text))
            {
                MessageBox.Show("旧密码错误！");
                return;
            }
            if (NewWord.Text == "")
            {
                MessageBox.Show("新密码不能为空！");
                return;
            }
            ini.IniWriteValue("User", UserName.Text, NewWord.Text);
            OldWord.Text = "";
            NewWord.Text = "";
            MessageBox.Show("密码修改成功！");
        }
    }
}
