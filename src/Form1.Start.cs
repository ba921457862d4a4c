/*
 * Holds the main form's shared state: a static handle to the form, static MES barcodes, PLC and
 * port objects, two tester TCP clients, configuration sections, production counters and
 * per-channel test state. The constructor publishes the instance through f1 and builds the
 * controls. Form1_Load reads configuration and counts, then connects both testers using addresses
 * from the model INI and tries the HC PLC connection. It starts the timers last, so their ticks
 * see loaded settings. The WL timer starts only when MES is online, and ReloadMesSettings later
 * toggles it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WELNOVIA.Net;
using WindowsFormsApp1;

namespace WELNOVIA
{
    /// <summary>
    /// 主窗体的字段、构造和加载。
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Assigned in the constructor so other classes can reach the form; a second Form1 would
        /// overwrite it.
        /// </summary>
        public static Form1 f1;
        /// <summary>
        /// An empty string makes AddGhMES_CheckOut fall back to the channel's barcode text box.
        /// </summary>
        public static string MesCh1Code = "";
        public static string MesCh2Code = "";
        public static string PlcCode = "";

        /// <summary>
        /// 机型配置文件 Config\Model\Model.ini
        /// </summary>
        public string machine = "Model.ini";
        public string Characters = "操作员";

        public SanlingPLC plc = new SanlingPLC();
        private PortComm comm = new PortComm();
        private PortComm portcomm = new PortComm();
        private Log log = new Log();
        private WarningLog wa = new WarningLog();

        public TesterClient ch1client;
        public TesterClient ch2client;
        public string ch1ipaddress;
        public string ch2ipaddress;

        /// <summary>
        /// Default instances keep these fields non-null before configuration is read; save and
        /// Ghcheckin are later replaced wholesale by ReloadMesSettings.
        /// </summary>
        private Setup.Code_Setting codesetting = new Setup.Code_Setting();
        private Setup.Save save = new Setup.Save();
        private Setup.SpcApi spc = new Setup.SpcApi();
        private Setup.ShouBiao shouBiao = new Setup.ShouBiao();
        private Setup.GHcheckIN Ghcheckin = new Setup.GHcheckIN();
        private Setup.MES messetting = new Setup.MES();
        private Setup.MES_CheckPassIn messetting_pass = new Setup.MES_CheckPassIn();
        private Setup.GRRData grr = new Setup.GRRData();

        // 产能计数
        private int CH1Product, CH1PassNum, CH1FailNum, CH1ErrorNum;
        private int CH2Product, CH2PassNum, CH2FailNum, CH2ErrorNum;
        private int CH1Sum, CH2Sum, CH1PASS, CH2PASS;
        private int CeiNG1, CeiNG2, CeiNG3;
        private int UPH0, UPH1, UPH2, UPH3, UPH4, UPH5, UPH6, UPH7, UPH8, UPH9, UPH10, UPH11, UPH12;
        private int UPH13, UPH14, UPH15, UPH16, UPH17, UPH18, UPH19, UPH20, UPH21, UPH22, UPH23, UPH24;

        // 通道收发步骤：ch1step/ch2step 选择发送的指令，ch1stage/ch2stage 选择解析的分支
        public int ch1stage = 1;
        public int ch2stage = 1;
        public int ch1step = 1;
        public int ch2step = 1;
        private int ch1write, ch2write;
        public bool ch1readpara, ch2readpara;
        private bool ch1readpressng, ch2readpressng;
        private int[] CHXProBarFlag = new int[5];
        private int[] chXstartflag = new int[5];

        /// <summary>
        /// Channel parameters are passed unchanged into both the MES check-in and check-out calls
        /// for their channel.
        /// </summary>
        public Model.CH_PARAMS ch1params = new Model.CH_PARAMS();
        public Model.CH_PARAMS ch2params = new Model.CH_PARAMS();
        private Model.LeakResult ch1result = new Model.LeakResult();
        private Model.LeakResult ch2result = new Model.LeakResult();

        private long CH1teststart, CH1testend, CH2teststart, CH2testend;
        /// <summary>
        /// These timestamp strings and the jieguo result below are sent as-is in the MES check-out.
        /// </summary>
        private string CH1starttimestamp, CH1endtimestamp, CH2starttimestamp, CH2endtimestamp;
        private double CH1Testtime, CH2Testtime;
        private string CH1jieguo, CH2jieguo;
        private string CH1ClearCode, CH2ClearCode;
        private string CH1codeKu = "", CH1_1codeKu = "", CH2codeKu = "", CH2_2codeKu = "";
        private int CH2入站信号位;
        private long curvestart, curveend;
        private long ch1spotstart, ch2spotstart;

        // 压力表
        private int CH_Press = 1;
        private int ch1press, ch2press;
        private string PLCPortNum;
        private int PLCBaudRate;
        public double PressMax, PressMin, PressingTimeMax, PressingTimeMin;
        private bool locked;

        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public Form1()
        {
            f1 = this;
            // The auto-resizer is created after InitializeComponent so that the controls it works
            // on already exist.
            InitializeComponent();
            new WindowAutoResizer(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Configuration is read first because the later steps, including the MES timer
            // decision, depend on the loaded save settings.
            ReadAllConfig();
            ReadJsCounts();
            ReadSpotTime();
            WriteCH1ProductCount();
            TestTime();
            ConfigINI ini = new ConfigINI("Model", machine);
            string ch1len = ini.IniReadValue("codeleng", "CH1codeleng");
            string ch2len = ini.IniReadValue("codeleng", "CH2codeleng");
            // An empty INI value defaults the barcode length to 13, for example when the codeleng
            // key is blank.
            CH1codeLeng.Text = ch1len == "" ? "13" : ch1len;
            CH2codeLeng.Text = ch2len == "" ? "13" : ch2len;
            ch1ipaddress = ini.IniReadValue("TCP", "CH1IP");
            ch2ipaddress = ini.IniReadValue("TCP", "CH2IP");
            // The clients are numbered 1 and 2 and connect with identical arguments except the IP.
            // An empty IP from the INI is passed through unchanged.
            ch1client = new TesterClient(1);
            ch2client = new TesterClient(2);
            ch1client.btnConnect("2000", ch1ipaddress, "9999");
            ch2client.btnConnect("2000", ch2ipaddress, "9999");
            // Only the HC PLC connection is guarded. On failure its message appears in red, and
            // loading continues to start the timers.
            try
            {
                // HC PLC (Modbus TCP) 连接，label10 等读写共用 HCPLC.modbusClient
                new HCPLC().HCPLC_IsCon();
            }
            catch (Exception ex)
            {
                ShowMessage("HC PLC:" + ex.Message, 2);
            }
            DayTime.Start();
            yiqichonglian.Start();
            timer1.Start();
            ClearLog.Start();
            ClearMesData.Start();
            PLCSignal.Start();
            // Same condition as ReloadMesSettings, so the WL timer state matches the online
            // display from startup.
            if (save.ChkMES)
            {
                WL.Start();
            }
        }

        /// <summary>
        /// 在状态栏 ChkINMsg 显示信息，level 2 为异常 (红色)，其余为提示。
        /// </summary>
        public void ShowMessage(string msg, int level)
        {
            // Only level 2 turns the text red; every other level, including 0 and negatives, shows
            // black.
            ChkINMsg.ForeColor = level == 2 ? Color.Red : Color.Black;
            ChkINMsg.Text = msg;
        }
    }
}
