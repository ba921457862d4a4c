/*
 * On load, adds one grid row per hour, reading keys uph0 to uph23 from the UPH section of the
 * current machine's Model INI file.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 查看UPH：Uph() 在机种文件 [UPH] 节记下的每小时产量 (uph0 为 0 点至 1 点，依此类推)。
    /// </summary>
    public partial class UPH : Form
    {
        public UPH()
        {
            InitializeComponent();
        }

        private void UPH_Load(object sender, EventArgs e)
        {
            ConfigINI ini = new ConfigINI("Model", Form1.f1.machine);
            for (int hour = 0; hour < 24; hour++)
            {
                string count = ini.IniReadValue("UPH", "uph" + hour);
                // Hour 23 is labelled 23:00-24:00, and an empty value is shown as 0.
                UphGrid.Rows.Add(hour.ToString("00") + ":00-" + (hour + 1).ToString("00") + ":00", count == "" ? "0" : count);
            }
        }
    }
}
