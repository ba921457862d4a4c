using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 高级功能设置 (仅厂商)：压力补偿，机种文件 [Calculation] 节的 CH1Cont_Pre_Compen、CH2Cont_Pre_Compen (ReadConfig.ReadFlow 读取)。
    /// </summary>
    public partial class LeakCompensate : Form
    {
        public LeakCompensate()
        {
            InitializeComponent();
        }

        private void LeakCompensate_Load(object sender, EventArgs e)
        {
            Model.Flow flow = new ReadConfig().ReadFlow();
            CH1Compen.Text = flow.CH1Cont_Pre_Compen.ToString();
            CH2Compen.Text = flow.CH2Cont_Pre_Compen.ToString();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // ReadFlow 按数字解析，非数字会使读取失败。
            if (!double.TryParse(CH1Compen.Text, out _) || !double.TryParse(CH2Compen.Text, out _))
            {
                MessageBox.Show("补偿值须为数字！");
                return;
            }
            ConfigINI ini = new ConfigINI("Model", Form1.f1.machine);
            ini.IniWriteValue("Calculation", "CH1Cont_Pre_Compen", CH1Compen.Text);
            ini.IniWriteValue("Calculation", "CH2Cont_Pre_Compen", CH2Compen.Text);
            MessageBox.Show("保存成功！");
        }
    }
}
