/*
 * Edits the serial port and baud settings for the two scanners, the pressure gauge and the PLC. On
 * load it fills the four port lists with the port names present now, then shows the saved values.
 * On save it checks the four baud texts and writes eight keys under [Port].
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 串口设置：Config\Port\MultimeterPort.ini 的 [Port] 节 (ReadConfig.ReadPort 读取)，重启软件后生效。
    /// </summary>
    public partial class Port : Form
    {
        public Port()
        {
            InitializeComponent();
        }

        private void Port_Load(object sender, EventArgs e)
        {
            string[] names = SerialPort.GetPortNames();
            CodePort.Items.AddRange(names);
            CH2CodePort.Items.AddRange(names);
            PressPort.Items.AddRange(names);
            PLCPort.Items.AddRange(names);
            // Assigning Text keeps a saved port visible even if that port is not among the names
            // just listed.
            Setup.Port port = new ReadConfig().ReadPort();
            CodePort.Text = port.CH1CodePort;
            CodeBaud.Text = port.CH1CodeBaud;
            CH2CodePort.Text = port.CH2CodePort;
            CH2CodeBaud.Text = port.CH2CodeBaud;
            PressPort.Text = port.PressPort;
            PressBaud.Text = port.PressBaud;
            PLCPort.Text = port.PLCPort;
            PLCBaud.Text = port.PLCBaud;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // 启动时按 int 解析波特率，非数字会使启动失败。
            foreach (ComboBox baud in new[] { CodeBaud, CH2CodeBaud, PressBaud, PLCBaud })
            {
                // Empty text is accepted. Any non-numeric text such as "9600a" stops the save
                // before the first write, so the file is never partly updated.
                if (baud.Text != "" && !int.TryParse(baud.Text, out _))
                {
                    MessageBox.Show("波特率须为数字！");
                    return;
                }
            }
            ConfigINI ini = new ConfigINI("Port", "MultimeterPort.ini");
            ini.IniWriteValue("Port", "CodePort", CodePort.Text);
            ini.IniWriteValue("Port", "CodeBaud", CodeBaud.Text);
            ini.IniWriteValue("Port", "CH2CodePort", CH2CodePort.Text);
            ini.IniWriteValue("Port", "CH2CodeBaud", CH2CodeBaud.Text);
            ini.IniWriteValue("Port", "PressPort", PressPort.Text);
            ini.IniWriteValue("Port", "PressBaud", PressBaud.Text);
            ini.IniWriteValue("Port", "PLCPort", PLCPort.Text);
            ini.IniWriteValue("Port", "PLCBaud", PLCBaud.Text);
            MessageBox.Show("保存成功，重启软件后生效！");
        }
    }
}
