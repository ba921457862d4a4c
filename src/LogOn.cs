using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 登录：选择角色并输入密码 (Config\User\User.ini 的 [User] 节，键为角色名)。
    /// </summary>
    public partial class LogOn : Form
    {
        public LogOn()
        {
            InitializeComponent();
        }

        private void LogOn_Load(object sender, EventArgs e)
        {
            UserName.SelectedIndex = 0;
        }

        private void BtnLogOn_Click(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("User", "User.ini");
            if (PassWord.Text == "" || PassWord.Text != ini.IniReadValue("User", UserName.Text))
            {
                PassWord.Text = "";
                MessageBox.Show("密码错误！");
                return;
            }
            Form1.f1.Characters = UserName.Text;
            Form1.f1.Admin.Text = UserName.Text;
            // Admin_TabIndexChanged 在角色为厂商时启动 UserClear (十分钟后退回操作员)。
            Form1.f1.Admin.TabIndex++;
            Close();
        }
    }
}
