/*
 * Shows the three [FuCei] counters from the current model file as stored, each blank if its key is
 * absent.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 复测数据：SelectCodeNG 在机种文件 [FuCei] 节记下的条码当天 NG 一次、两次、三次及以上的数量。
    /// </summary>
    public partial class DateNG : Form
    {
        public DateNG()
        {
            InitializeComponent();
        }

        private void DateNG_Load(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("Model", Form1.f1.machine);
            CeiNG1.Text = ini.IniReadValue("FuCei", "CeiNG1");
            CeiNG2.Text = ini.IniReadValue("FuCei", "CeiNG2");
            CeiNG3.Text = ini.IniReadValue("FuCei", "CeiNG3");
        }
    }
}
