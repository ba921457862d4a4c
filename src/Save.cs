/*
 * Shows the [Save] settings returned by ReadConfig.ReadSave. Writes the edited values back to the
 * model file named by Form1.f1.machine, then asks the main form to reload its MES settings.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 存储设置 / MES在线/离线：编辑 [Save] 各项，保存后立即用于主窗体。
    /// </summary>
    public partial class Save : Form
    {
        public Save()
        {
            InitializeComponent();
        }

        private void Save_Load(object sender, EventArgs e)
        {
            Setup.Save save = new ReadConfig().ReadSave();
            ChkExcel.Checked = save.ChkExcel;
            ChkTXT.Checked = save.TXT;
            ChkCSV.Checked = save.ChkCSV;
            ChkMES.Checked = save.ChkMES;
            ChkMES_CheckPass.Checked = save.ChkMES_CheckPass;
            ChkMES_CheckOut.Checked = save.ChkMES_CheckOut;
            SavePath.Text = save.Path;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // Checkbox states are written as the bool.ToString texts "True" or "False".
            configINI.IniWriteValue("Save", "excel", ChkExcel.Checked.ToString());
            configINI.IniWriteValue("Save", "txt", ChkTXT.Checked.ToString());
            configINI.IniWriteValue("Save", "csv", ChkCSV.Checked.ToString());
            configINI.IniWriteValue("Save", "mes", ChkMES.Checked.ToString());
            configINI.IniWriteValue("Save", "ChkMES_CheckPass", ChkMES_CheckPass.Checked.ToString());
            configINI.IniWriteValue("Save", "ChkMES_CheckOut", ChkMES_CheckOut.Checked.ToString());
            // The path is trimmed, so leading and trailing spaces are not stored.
            configINI.IniWriteValue("Save", "path", SavePath.Text.Trim());
            // Called only after all seven keys have been written.
            Form1.f1.ReloadMesSettings();
            MessageBox.Show("保存成功！");
        }
    }
}
