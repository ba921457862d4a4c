using System;
using System.IO;
using System.Text;

namespace WELNOVIA
{
    /// <summary>
    /// 日志：MES_Logmsg 写入 MES_Log\yyyy-MM-dd.txt (MES日志菜单打开的文件)，PLC_Logmsg 写入 PLC_Log\yyyy-MM-dd.txt。
    /// </summary>
    public class Log
    {
        private static readonly object FileLock = new object();

        public void MES_Logmsg(string msg)
        {
            Write("MES_Log", msg);
        }

        public void PLC_Logmsg(string msg)
        {
            Write("PLC_Log", msg);
        }

        private static void Write(string folder, string msg)
        {
            string dir = Path.Combine(Environment.CurrentDirectory, folder);
            lock (FileLock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Today.ToString("yyyy-MM-dd") + ".txt"), msg + Environment.NewLine, Encoding.UTF8);
            }
        }
    }

    /// <summary>
    /// 报警记录：每条报警 (时间、位置、信息) 以制表符分隔追加到 Warning_Log\Warning.txt，报警记录画面列出它们。
    /// </summary>
    public class WarningLog
    {
        private static readonly object FileLock = new object();

        public static string FilePath => Path.Combine(Environment.CurrentDirectory, "Warning_Log", "Warning.txt");

        public void InsertWarningData(string time, string place, string message)
        {
            lock (FileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.AppendAllText(FilePath, time + "\t" + place + "\t" + message.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
