/*
 * Loads and saves the CH1 and CH2 instrument IPs in the [TCP] section of the model file named by
 * Form1.f1.machine.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 网口设置：两台仪器的 IP 地址 ([TCP] CH1IP/CH2IP，端口固定为 9999)。
    /// </summary>
    public partial class ConfigTCP : Form
    {
        public ConfigTCP()
        {
            InitializeComponent();
        }

        private void ConfigTCP_Load(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("Model", Form1.f1.machine);
            CH1IP.Text = ini.IniReadValue("TCP", "CH1IP");
            CH2IP.Text = ini.IniReadValue("TCP", "CH2IP");
        }

        /// <summary>
        /// 保存后，仪器断线重连 (yiqichonglian_Tick) 和下次启动都使用新的地址。
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("Model", Form1.f1.machine);
            // Values are trimmed before saving, and a missing key or section is created.
            ini.IniWriteValue("TCP", "CH1IP", CH1IP.Text.Trim());
            ini.IniWriteValue("TCP", "CH2IP", CH2IP.Text.Trim());
            // Updates the running form's fields too, so the new addresses apply without a reload.
            Form1.f1.ch1ipaddress = CH1IP.Text.Trim();
            Form1.f1.ch2ipaddress = CH2IP.Text.Trim();
            MessageBox.Show("保存成功");
        }
    }
}
