/*
 * On open, reads the warning log if the file exists and adds a grid row for each non-empty line,
 * walking the lines backwards so the newest comes first.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// 报警记录：WarningLog.InsertWarningData 记下的报警 (Warning_Log\Warning.txt)，最新的在前。
    /// </summary>
    public partial class Warning : Form
    {
        public Warning()
        {
            InitializeComponent();
        }

        private void Warning_Load(object sender, EventArgs e)
        {
            if (!File.Exists(WarningLog.FilePath))
            {
                return;
            }
            string[] lines = File.ReadAllLines(WarningLog.FilePath, Encoding.UTF8);
            for (int i = lines.Length - 1; i >= 0; i--)
            {
                if (lines[i] != "")
                {
                    // Splits into at most three cells, so any tabs inside the message stay in its
                    // last cell.
                    WarningGrid.Rows.Add(lines[i].Split(new[] { '\t' }, 3));
                }
            }
        }
    }
}
