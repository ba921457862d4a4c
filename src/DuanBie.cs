using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 段别查询：向MES查询所输入条码最近上报的段别和工序。
    /// </summary>
    public partial class DuanBie : Form
    {
        public DuanBie()
        {
            InitializeComponent();
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            string code = Code.Text.Trim();
            // Checked after trimming, so whitespace-only input is also rejected.
            if (code == "")
            {
                MessageBox.Show("请输入条码！");
                return;
            }
            // MES settings are reread on every click.
            Setup.GHcheckIN config = new ReadConfig().ReadGhMess();
            // Sends the code with the configured URL and FLOTNO, then parses the reply. The
            // segment and message labels are both filled from that one result.
            Setup.Result result = MES_Method.ReadResult(MES_Method.TestCheckRuCode(config.URL, code, config.FLOTNO));
            Segment.Text = MES_Method.ReadSegment(result);
            Msg.Text = result.msg;
        }
    }
}
