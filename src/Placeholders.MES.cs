// PLACEHOLDER (issue 4 replaces this file): MES calls and screens.
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    public static class MES_Method
    {
        public static string CheckSpcApi(string url, string lineName, string laneNo, string stationName, string version, string specificationCode, string prodModel, string userName, string password, string equipNo, string barcode, string time, string press, string leak) => throw new NotImplementedException();
        public static string TestCheckRuCode(string url, string code, string lotNo) => throw new NotImplementedException();
        public static string PreProcessingCheckPass(Setup.MES_CheckPassIn pass, string url, string code, string result, object[] items) => throw new NotImplementedException();
        public static string WuLian(string status, string message, string url, string factory, string line, string user, string eqNo, string eqName, string a, string b, string segment, string projectModel) => throw new NotImplementedException();
    }

    public partial class Form1
    {
        private void AddGhMES_CheckPass(int CH) { }
        private void AddGhMES_CheckOut(int CH) { }
    }

    public class Save : Form { }
    public class GhMes : Form { }
    public class DuanBie : Form { }
}
