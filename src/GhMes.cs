using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// MES设置：编辑 [GhMes] 各项 (进站、出站、物联和段别查询所用)，保存后立即用于主窗体。
    /// </summary>
    public partial class GhMes : Form
    {
        public GhMes()
        {
            InitializeComponent();
        }

        private void GhMes_Load(object sender, EventArgs e)
        {
            Setup.GHcheckIN config = new ReadConfig().ReadGhMess();
            FFACTORY.Text = config.FFACTORY;
            FLINE.Text = config.FLINE;
            FUSER.Text = config.FUSER;
            FPCINFO.Text = config.FPCINFO;
            FLOTNO.Text = config.FLOTNO;
            FSTATIONID.Text = config.FSTATIONID;
            FEQNO.Text = config.FEQNO;
            FEQNAME.Text = config.FEQNAME;
            FMATCODE.Text = config.FMATCODE;
            Segment.Text = config.Segment;
            ProjectModel.Text = config.ProjectModel;
            URL.Text = config.URL;
            InFTYPE.Text = config.InFTYPE;
            OutFTYPE.Text = config.OutFTYPE;
            FTOKEN.Text = config.FTOKEN;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            foreach (Control box in new Control[] { FFACTORY, FLINE, FUSER, FPCINFO, FLOTNO, FSTATIONID, FEQNO, FEQNAME, FMATCODE, Segment, ProjectModel, URL, InFTYPE, OutFTYPE, FTOKEN })
            {
                configINI.IniWriteValue("GhMes", box.Name, box.Text.Trim());
            }
            Form1.f1.ReloadMesSettings();
            MessageBox.Show("保存成功！");
        }
    }
}
