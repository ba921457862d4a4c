/*
 * Enables visual styles and GDI+ text rendering, then runs Form1's message loop until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    internal static class Start
    {
        /// <summary>
        /// 程序入口：打开主窗体 Form1。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
