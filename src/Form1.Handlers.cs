/*
 * Event handlers and helpers of the main form for a two-channel test station. They load saved
 * settings at start-up, poll a pressure gauge over a serial port, send start and reset frames to
 * the two channel clients, keep re-test counts and other values in the model INI, and handle the
 * navigation menu and several timers. ReadAllConfig copies the barcode, production, MES, port and
 * press-limit settings into form fields and opens each serial port that has both a name and a baud
 * rate. Once the press port is open it starts SendPress, which sends a request for the channel
 * held in CH_Press; PressPort_DataReceived passes each reply to WritePLCPress, which stores the
 * value and switches CH_Press so the next tick asks for the other channel. Start requests flow
 * from chXstartflag through MachineStart_Tick, and both that method and Reset set ch1step or
 * ch2step and start the matching CH1IsRun or CH2IsRun timer.
 */
using HslCommunication;
using HslCommunication.ModBus;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WELNOVIA
{
    public partial class Form1 : Form
    {

        #region 读取及加载
        /// <summary>
        /// 读取配置文件信息
        /// </summary>
        void ReadAllConfig()
        {
            // A single try covers every loading step, so the first exception ends the method: a
            // missing setting, a non-numeric baud rate or a port that cannot be opened shows its
            // message, and every step after it is skipped.
            try
            {
                // 读取条码配置
                ReadConfig ra = new ReadConfig();
                // codesetting is kept as a field, so later code can read the barcode settings
                // without loading them again.
                codesetting = ra.ReadCode();
                CH1Code.Text = codesetting.CH1Code;
                CH2Code.Text = codesetting.CH2Code;
                // 读取产能
                Setup.ProductCount pc = ra.ReadProduct();
                // The saved production counters for both channels are copied into form fields.
                // Code that changes them is expected to write them back, as the 清除产能 menu item
                // does through WriteCH1ProductCount.
                CH1Product = pc.CH1Product;
                CH1PassNum = pc.CH1PassNum;
                CH1FailNum = pc.CH1FailNum;
                CH1ErrorNum = pc.CH1ErrorNum;
                CH2Product = pc.CH2Product;
                CH2PassNum = pc.CH2PassNum;
                CH2FailNum = pc.CH2FailNum;
                CH2ErrorNum = pc.CH2ErrorNum;
                if (CH1Product != 0)
                {
                }
                // 读取是否在线
                save = ra.ReadSave();
                if (save.ChkMES)
                {
                    MESCHK.Text = "MES在线";
                    MESLight.BackColor = Color.Green;
                }
                else
                {
                    MESCHK.Text = "MES离线";
                    MESLight.BackColor = Color.Red;
                }
                //读取串口
                Setup.Port port = ra.ReadPort();
                // A port is opened only when both its name and its baud rate are set. The framing
                // is always fixed at 8 data bits, one stop bit and no parity, whatever the device.
                // int.Parse throws on a non-numeric baud rate, and the outer catch handles it.
                if (!string.IsNullOrEmpty(port.CH1CodePort) && !string.IsNullOrEmpty(port.CH1CodeBaud))
                {
                    this.CodePort1.BaudRate = int.Parse(port.CH1CodeBaud);
                    this.CodePort1.PortName = port.CH1CodePort;
                    CodePort1.DataBits = 8;
                    CodePort1.StopBits = StopBits.One;
                    CodePort1.Parity = Parity.None;
                    this.CodePort1.Open();
                }
                if (!string.IsNullOrEmpty(port.CH2CodePort) && !string.IsNullOrEmpty(port.CH2CodeBaud))
                {
                    // The channel 2 barcode settings configure PreSerialPort1, the same port that
                    // CH2SendCodeRead and MESLight_Click write to.
                    this.PreSerialPort1.BaudRate = int.Parse(port.CH2CodeBaud);
                    this.PreSerialPort1.PortName = port.CH2CodePort;
                    this.PreSerialPort1.DataBits = 8;
                    this.PreSerialPort1.StopBits = StopBits.One;
                    this.PreSerialPort1.Parity = Parity.None;
                    this.PreSerialPort1.Open();

                }
                if (!string.IsNullOrEmpty(port.PressPort) && !string.IsNullOrEmpty(port.PressBaud))
                {
                    this.PressPort.BaudRate = int.Parse(port.PressBaud);
                    this.PressPort.PortName = port.PressPort;
                    this.PressPort.DataBits = 8;
                    this.PressPort.StopBits = StopBits.One;
                    this.PressPort.Parity = Parity.None;
                    // Opening the press port before starting the poll matters, because
                    // SendPress_Tick writes to PressPort on every tick. The 500 ms interval is the
                    // time between requests, and each request asks for one channel in turn.
                    this.PressPort.Open();
                    if (PressPort.IsOpen)
                    {
                        SendPress.Interval = 500;
                        SendPress.Start();
                    }
                }
                // The PLC port is not opened here. Only its name and baud rate are stored, in
                // PLCPortNum and PLCBaudRate. When either one is missing, PLCRun is turned red.
                if (!string.IsNullOrEmpty(port.PLCPort) && !string.IsNullOrEmpty(port.PLCBaud))
                {
                    PLCPortNum = port.PLCPort;
                    PLCBaudRate = Convert.ToInt32(port.PLCBaud);
                }
                else
                {
                    PLCRun.BackColor = Color.Red;
                }
                ConfigINI ii = new ConfigINI("Model", f1.machine);
                string pressMaxText = ii.IniReadValue("Press", "PressMax");
                if (string.IsNullOrEmpty(pressMaxText))
                {
                    PressMax = 0;
                }
                else
                {
                    PressMax = Convert.ToDouble(pressMaxText);
                }
                string pressMinText = ii.IniReadValue("Press", "PressMin");
                if (string.IsNullOrEmpty(pressMinText))
                {
                    PressMin = 0;
                }
                else
                {
                    PressMin = Convert.ToDouble(pressMinText);
                }
                string pressingTimeMaxText = ii.IniReadValue("Press", "PressingTimeMax");
                if (string.IsNullOrEmpty(pressingTimeMaxText))
                {
                    PressingTimeMax = 0;
                }
                else
                {
                    PressingTimeMax = Convert.ToDouble(pressingTimeMaxText);
                }
                string pressingTimeMinText = ii.IniReadValue("Press", "PressingTimeMin");
                if (string.IsNullOrEmpty(pressingTimeMinText))
                {
                    PressingTimeMin = 0;
                }
                else
                {
                    PressingTimeMin = Convert.ToDouble(pressingTimeMinText);
                }
                //读取MES
                messetting = ra.ReadMES();
                spc = ra.ReadSPC();
                shouBiao = ra.ReadSbb();
                Ghcheckin = ra.ReadGhMess();
                messetting_pass = ra.ReadCheckPass();
                grr = ra.ReadGRR();
                // The chain uses else-if, so only the first true flag takes effect. For example,
                // if CH1GRR and DoubleGRR are both true, only CH1MESStatus is set. When no flag is
                // set, neither label is changed here.
                if (grr.CH1GRR)
                {
                    CH1MESStatus.Text = "GRR模式";
                }
                else if (grr.CH2GRR)
                {
                    CH2MESStatus.Text = "GRR模式";
                }
                else if (grr.DoubleGRR)
                {
                    CH1MESStatus.Text = "GRR模式";
                    CH2MESStatus.Text = "GRR模式";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 刷新时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DayTime_Tick(object sender, EventArgs e)
        {
            // curveend is updated on every tick, and Duration makes the gap positive in either
            // direction. For example, with curvestart at 08:00:00 and a tick at 09:00:01 the gap
            // is 3601 s, so a point is plotted and CurveDraw moves curvestart up to this tick.
            Now.Text = DateTime.Now.ToString("HH:mm:ss");
            curveend = DateTime.Now.Ticks;
            TimeSpan ts1 = new TimeSpan(curvestart);
            TimeSpan ts2 = new TimeSpan(curveend);
            TimeSpan ts = ts2.Subtract(ts1).Duration();
            double gaptime = ts.TotalSeconds;
            if (gaptime > 3600)
            {
                CurveDraw();
            }
        }
        /// <summary>
        /// 曲线数据导入
        /// </summary>
        void CurveDraw()
        {
            // Every call uses one timestamp for both series, so a pair of points shares the same X
            // value. Both values come from channel 1 labels.
            DateTime dt = DateTime.Now;

            // The rate labels hold percentages, and the sign is removed before parsing, so "2.5%"
            // is plotted as 2.5. An empty label adds no point to its series.
            if (!string.IsNullOrEmpty(CH1NGRate.Text))
            {
                // 侧漏1曲线
                chart1.Series[0].Points.AddXY(dt, Convert.ToDouble(CH1NGRate.Text.Replace("%", "")));
            }
            if (!string.IsNullOrEmpty(CH1ErrorRate.Text))
            {
                //侧漏2曲线
                chart1.Series[1].Points.AddXY(dt, Convert.ToDouble(CH1ErrorRate.Text.Replace("%", "")));
            }
            // This relies on DayTime_Tick having set curveend just before the call. CurveDraw has
            // no other caller in this file.
            curvestart = curveend;
        }
        #endregion

        #region UDP通讯

        /// <summary>
        /// UDP通讯时间到了，没有收到返回，超时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UDPOverTime_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal message box appears, because a WinForms timer
            // keeps ticking while the box runs its message loop. Both channels are then marked NG,
            // and the warning is logged with a yyyy-MM-dd HH:mm:ss timestamp.
            UDPOverTime.Stop();
            CH1TCP.Text = "NG";
            CH1TCP.ForeColor = Color.Red;
            CH2TCP.Text = "NG";
            CH2TCP.ForeColor = Color.Red;
            MessageBox.Show("UDP广播无回复！");
            wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "UDP广播无回复！");
        }

        #endregion

        #region 工位测试重置
        /// <summary>
        /// 复位
        /// </summary>
        void Reset(int CH)
        {
            // The status labels are reset to 待机 even when the client is disconnected, but the
            // timers and step values change only while it is connected. 待机 is the status that the
            // CH1/CH2仪器启动 menu items require before they send anything.
            if (CH == 1)
            {
                if (ch1client.IsConnect)
                {
                    // Stopping the timer before changing Interval and calling Start restarts the
                    // count. As a result, the first reset check comes a full interval later.
                    // ProBarRun is shared by both channels, so a reset on either channel stops it.
                    CH1IsRun.Stop();
                    CHXProBarFlag[1] = 0;
                    ProBarRun.Stop();
                    CH1IsRun.Interval = 500;
                    CH1IsRun.Start();//复位动作检测
                    // ch1step is 4 after a reset and 1 after a start (see MachineStart_Tick).
                    // The same timer handles both.
                    ch1step = 4;
                    ch1write = 1;
                }
                CH1Status.Text = "待机";
                CH1Status.ForeColor = Color.Black;
                CH1Tlight.Text = "";
            }
            else if (CH == 2)
            {
                if (ch2client.IsConnect)
                {
                    CH2IsRun.Stop();
                    CHXProBarFlag[2] = 0;
                    ProBarRun.Stop();
                    CH2IsRun.Interval = 400;
                    CH2IsRun.Start();//复位动作检测
                    // Channel 2 uses ch2step and a 400 ms interval, while channel 1 uses 500 ms.
                    ch2step = 4;
                    ch2write = 1;
                }
                CH2Status.Text = "待机";
                CH2Status.ForeColor = Color.Black;
                CH2Tlight.Text = "";
            }
        }

        /// <summary>
        /// 做完一个动作，根据标志动作下一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MachineStart_Tick(object sender, EventArgs e)
        {
            // Slots 1 to 4 of chXstartflag are scanned, so the array needs at least five entries.
            // Only slots 1 and 2 are acted on below. When no slot is set, the timer stops itself,
            // so it runs only while a start request is pending.
            int i;
            int anyFlag = 0;
            for (i = 1; i < 5; i++)
            {
                if (chXstartflag[i] == 1)
                    anyFlag = 1;
            }
            if (anyFlag == 0)
            {

                MachineStart.Stop();
                return;
            }
            //工位1启动
            if (chXstartflag[1] == 1)
            {
                // The flag is cleared before the connection check. A start request made while the
                // client is disconnected is therefore dropped rather than kept for a later tick.
                chXstartflag[1] = 0;
                if (ch1client.IsConnect)
                {
                    // The start frame is sent first. CH1IsRun is then started at 400 ms with
                    // ch1step set to 1, so the step timer treats the next ticks as a start rather
                    // than a reset.
                    ch1client.btnSendData("01 05 00 00 FF 00");
                    CH1IsRun.Interval = 400;
                    CH1IsRun.Start();
                    ch1step = 1;

                }
            }
            //工位2启动
            if (chXstartflag[2] == 1)
            {
                chXstartflag[2] = 0;
                if (ch2client.IsConnect)
                {
                    ch2client.btnSendData("02 05 00 00 FF 00");
                    CH2IsRun.Interval = 400;
                    CH2IsRun.Start();
                    ch2step = 1;
                }
            }

        }

        #endregion
        /// <summary>
        /// 左侧导航菜单触发操作
        /// </summary>
        /// <param name="itemText">左侧菜单各个名称</param>
        /// <param name="menuIndex">默认0</param>
        /// <param name="pageIndex"></param>
        private void uiNavBar1_MenuItemClick(string itemText, int menuIndex, int pageIndex)
        {
            // Items in this block are open to any role except 操作员, and an empty Characters value
            // is excluded too. Each item is matched by its exact menu text. The checks are
            // separate ifs, but a given text matches at most one of them.
            if ((!string.IsNullOrEmpty(Characters) && Characters != "操作员"))
            {
                if (itemText == "测试参数")//可见
                {
                    Electricity electricity = new Electricity();
                    OpenForm(electricity);
                }
                if (itemText == "存储设置")//可见
                {
                    Save save = new Save();
                    OpenForm(save);
                }
                if (itemText == "网口设置")//可见
                {
                    ConfigTCP configTCP = new ConfigTCP();
                    OpenForm(configTCP);

                }

                // This item opens the same Save form as 存储设置, so MES online/offline is set on that
                // form.
                if (itemText == "MES在线/离线")//可见
                {
                    Save saveForm = new Save();
                    OpenForm(saveForm);
                }
                if (itemText == "查看UPH")//可见
                {
                    UPH uPH = new UPH(); OpenForm(uPH);
                }
                if (itemText == "串口设置")//可见
                {
                    Port port = new Port();
                    OpenForm(port);

                }

                if (itemText == "复测数据")//可见
                {
                    DateNG dateNG = new DateNG();
                    OpenForm(dateNG);
                }
                // The shown totals come from the [JS] sums of both channels, so those are cleared
                // with the CH1 counts. CH1ErrorNum is kept.
                if (itemText == "清除产能")//可见
                {
                    CH1Sum = CH2Sum = CH1PASS = CH2PASS = 0;
                    ConfigINI js = new ConfigINI("Model", machine);
                    js.IniWriteValue("JS", "CH1Sum", "0");
                    js.IniWriteValue("JS", "CH2Sum", "0");
                    js.IniWriteValue("JS", "CH1PASS", "0");
                    js.IniWriteValue("JS", "CH2PASS", "0");
                    CH1ProductNumber.Text = "0";
                    CH1PassNumber.Text = "0";
                    CH1FailNumber.Text = "0";
                    CH1Product = 0;
                    CH1FailNum = 0;
                    CH1PassNum = 0;
                    f1.WriteCH1ProductCount();

                }
                if (itemText == "权限设置")//可见
                {
                    UserManagement userManagement = new UserManagement();
                    OpenForm(userManagement);

                }
                if (itemText == "报警记录")//可见
                {
                    Warning warning = new Warning();
                    OpenForm(warning);
                }

            }

            // An item outside the role block is handled whatever the current role, including for
            // operators.
            if (itemText == "PLC重连")//可见
            {
            }
            if (itemText == "段别查询")//可见
            {
                DuanBie duanbie = new DuanBie();
                OpenForm(duanbie);
            }
            if (itemText == "MES设置")//可见
            {
                GhMes mes = new GhMes();
                OpenForm(mes);
            }
            if (itemText == "登录")//可见
            {
                LogOn logOn = new LogOn();
                OpenForm(logOn);
            }
            // Logging out sets Admin.Text, which also runs Admin_TextChanged. That handler
            // disables the code-length boxes as well.
            if (itemText == "注销")//可见
            {
                Characters = "操作员";
                Admin.Text = "操作员";
                CH1codeLeng.Enabled = false;
                CH2codeLeng.Enabled = false;
            }
            if (itemText == "MES日志")//可见
            {
                // The log opened is today's file in the working directory's MES_Log folder, named
                // in yyyy-MM-dd format with a .txt extension. Process.Start opens it with whatever
                // program Windows associates with .txt.
                if (save.ChkMES == true)
                {
                    //读取今天日志
                    //1、路径
                    string MESPath = Environment.CurrentDirectory + "\\" + "MES_Log/" + DateTime.Today.ToString("yyyy-MM-dd") + ".txt";
                    if (System.IO.File.Exists(MESPath))
                    {
                        //打开
                        Process.Start(MESPath);

                    }
                    else
                    {
                        MessageBox.Show("无今日mes日志！");
                    }
                }
                else
                {
                    MessageBox.Show("没有勾选mes!");
                }
            }

            // The instrument start items are limited to 厂商 and 工程师, and a frame is sent only while
            // the channel status reads 待机.
            if (Characters == "厂商" || Characters == "工程师")
            {
                if (itemText == "CH1仪器启动")
                {
                    if (CH1Status.Text == "待机")
                    {
                        ch1client.btnSendData("01 05 00 00 00 01");
                    }

                }
                if (itemText == "CH2仪器启动")
                {
                    if (CH2Status.Text == "待机")
                    {
                        ch2client.btnSendData("02 05 00 00 00 01");
                    }
                }
            }
            // The advanced settings form is limited to the 厂商 role.
            if (Characters == "厂商")
            {
                if (itemText == "高级功能设置")//可见
                {
                    LeakCompensate leakCompensate = new LeakCompensate();
                    OpenForm(leakCompensate);
                }
            }
        }


        /// <summary>
        /// 更改返测
        /// </summary>
        public void SelectCodeNG(string Code, string jieguo)
        {
            // Counts how many lines of today's three NG files contain Code, then moves the
            // matching re-test bucket up by one when jieguo is "NG" and down by one otherwise. The
            // files are named 1_, 2_ and 3_ plus the date in yyyyMMdd format, with a .csv
            // extension, and sit in 在线NG under the save folder. For example, two matching lines in
            // total change CeiNG2. Zero matches change nothing.
            int NG1, NG2, NG3;
            NG1 = 0; NG2 = 0; NG3 = 0;
            string[] NGMESData;
            ConfigINI ii = new ConfigINI("Model", f1.machine);
            // The counters are reloaded from the INI on every call, so the INI stays the running
            // total. A missing or empty value counts as 0; a non-numeric one makes int.Parse throw
            // before any file is read.
            string ng1 = ii.IniReadValue("FuCei", "CeiNG1"), ng2 = ii.IniReadValue("FuCei", "CeiNG2"), ng3 = ii.IniReadValue("FuCei", "CeiNG3");
            CeiNG1 = ng1 == "" ? 0 : int.Parse(ng1);
            CeiNG2 = ng2 == "" ? 0 : int.Parse(ng2);
            CeiNG3 = ng3 == "" ? 0 : int.Parse(ng3);
            string FileName1 = DateTime.Now.ToString("yyyyMMdd");
            string FileName2 = DateTime.Now.ToString("yyyyMMdd");
            string FileName3 = DateTime.Now.ToString("yyyyMMdd");
            string FilePath1;
            string FilePath2;
            string FilePath3;
            // An empty save.Path makes the desktop the base folder. The three paths share the same
            // base and differ only in their file prefix.
            if (string.IsNullOrEmpty(save.Path))
            {
                FilePath1 = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                FilePath2 = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                FilePath3 = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            else
            {
                FilePath1 = save.Path + "\\";
                FilePath2 = save.Path + "\\";
                FilePath3 = save.Path + "\\";
            }
            // The two branches build the same paths and count the same matches; they differ only
            // in whether the bucket is raised or lowered.
            if (jieguo == "NG")
            {
                FilePath1 += "在线NG\\";
                FileName1 = "1_" + FileName1;
                string TextFileName1 = FileName1 + ".csv";
                FilePath1 += TextFileName1;
                //判断有没有
                if (File.Exists(FilePath1))
                {
                    NGMESData = File.ReadAllLines(FilePath1);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        // Matching is by substring, so any line that contains Code anywhere is
                        // counted, and a code appearing on several lines counts once for each
                        // line.
                        if (Row.Contains(Code))
                        {
                            NG1 += 1;
                        }
                    }
                }

                FilePath2 += "在线NG\\";
                FileName2 = "2_" + FileName2;
                string TextFileName2 = FileName2 + ".csv";
                FilePath2 += TextFileName2;
                if (File.Exists(FilePath2))
                {
                    NGMESData = File.ReadAllLines(FilePath2);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        if (Row.Contains(Code))
                        {
                            NG2 += 1;
                        }
                    }
                }
                FilePath3 += "在线NG\\";
                FileName3 = "3_" + FileName3;
                string TextFileName3 = FileName3 + ".csv";
                FilePath3 += TextFileName3;
                if (File.Exists(FilePath3))
                {
                    NGMESData = File.ReadAllLines(FilePath3);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        if (Row.Contains(Code))
                        {
                            NG3 += 1;
                        }
                    }
                }
                // The buckets do not overlap: exactly 1 match, exactly 2, or 3 and more. Only the
                // bucket that changed is written back to the [FuCei] section.
                if (NG1 + NG2 + NG3 == 1)
                {
                    CeiNG1 += 1;
                    ii.IniWriteValue("FuCei", "CeiNG1", CeiNG1.ToString());
                }
                if (NG1 + NG2 + NG3 == 2)
                {
                    CeiNG2 += 1;
                    ii.IniWriteValue("FuCei", "CeiNG2", CeiNG2.ToString());
                }
                if (NG1 + NG2 + NG3 >= 3)
                {
                    CeiNG3 += 1;
                    ii.IniWriteValue("FuCei", "CeiNG3", CeiNG3.ToString());
                }
            }
            else
            {
                FilePath1 += "在线NG\\";
                FileName1 = "1_" + FileName1;
                string TextFileName1 = FileName1 + ".csv";
                FilePath1 += TextFileName1;
                //判断有没有
                if (File.Exists(FilePath1))
                {
                    NGMESData = File.ReadAllLines(FilePath1);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        if (Row.Contains(Code))
                        {
                            NG1 += 1;
                        }
                    }
                }

                FilePath2 += "在线NG\\";
                FileName2 = "2_" + FileName2;
                string TextFileName2 = FileName2 + ".csv";
                FilePath2 += TextFileName2;
                if (File.Exists(FilePath2))
                {
                    NGMESData = File.ReadAllLines(FilePath2);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        if (Row.Contains(Code))
                        {
                            NG2 += 1;
                        }
                    }
                }
                FilePath3 += "在线NG\\";
                FileName3 = "3_" + FileName3;
                string TextFileName3 = FileName3 + ".csv";
                FilePath3 += TextFileName3;
                if (File.Exists(FilePath3))
                {
                    NGMESData = File.ReadAllLines(FilePath3);//读出来存在数组里
                    foreach (string Row in NGMESData)
                    {
                        if (Row.Contains(Code))
                        {
                            NG3 += 1;
                        }
                    }
                }
                // As in the NG branch, the total picks one bucket, but the count is lowered
                // instead, undoing an earlier increment for the same code and match count.
                if (NG1 + NG2 + NG3 == 1)
                {
                    CeiNG1 -= 1;
                    ii.IniWriteValue("FuCei", "CeiNG1", CeiNG1.ToString());
                }
                if (NG1 + NG2 + NG3 == 2)
                {
                    CeiNG2 -= 1;
                    ii.IniWriteValue("FuCei", "CeiNG2", CeiNG2.ToString());
                }
                if (NG1 + NG2 + NG3 >= 3)
                {
                    CeiNG3 -= 1;
                    ii.IniWriteValue("FuCei", "CeiNG3", CeiNG3.ToString());
                }
            }

        }


        /// <summary>
        /// 打开plc配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PLCControl_Click(object sender, EventArgs e)
        {
            PLCConfig pLCConfig = new PLCConfig();
            OpenForm(pLCConfig);
        }

        private void LeftReset_Click(object sender, EventArgs e)
        {

        }

        private void RightReset_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On every row pre-paint event, all rows except the last are recoloured from Column7: OK
        /// is green, NG is red, and any other text is blue.
        /// </summary>
        private void DataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < DataGridView1.Rows.Count - 1; i++)
            {
                if (DataGridView1.Rows[i].Cells["Column7"].Value.ToString() == "OK")
                {
                    DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (DataGridView1.Rows[i].Cells["Column7"].Value.ToString() == "NG")
                {
                    DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                if (DataGridView1.Rows[i].Cells["Column7"].Value.ToString() != "NG" && DataGridView1.Rows[i].Cells["Column7"].Value.ToString() != "OK")
                {
                    DataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// This is the same colouring as DataGridView1, read from dataGridViewTextBoxColumn7 of the
        /// second grid.
        /// </summary>
        private void DataGridView2_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

            for (int i = 0; i < DataGridView2.Rows.Count - 1; i++)
            {
                if (DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() == "OK")
                {
                    DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() == "NG")
                {
                    DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                if (DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() != "NG" && DataGridView2.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString() != "OK")
                {
                    DataGridView2.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Environment.Exit ends the whole process with exit code 0 instead of closing the form
        /// through its normal close path.
        /// </summary>
        private void uiHeaderButton1_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void CH2ReceiveText_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the stored start ticks of one channel under [Time] in the model INI. Any CH other
        /// than 1 or 2 writes nothing. ReadSpotTime reads these values back.
        /// </summary>
        void WriteSpotTime(int CH)
        {

            ConfigINI ii = new ConfigINI("Model", f1.machine);
            if (CH == 1)
            {
                ii.IniWriteValue("Time", "ch1spotstart", ch1spotstart.ToString());
            }
            if (CH == 2)
            {
                ii.IniWriteValue("Time", "ch2spotstart", ch2spotstart.ToString());
            }

        }

        void ReadSpotTime()
        {
            ConfigINI ii = new ConfigINI("Model", f1.machine);
            string val1 = ii.IniReadValue("Time", "ch1spotstart");
            // With no stored start time, the current time is used. Values are kept as DateTime
            // ticks, matching what WriteSpotTime writes.
            if (string.IsNullOrEmpty(val1))
            {
                ch1spotstart = DateTime.Now.Ticks;
            }
            else
            {
                ch1spotstart = Convert.ToInt64(val1);
            }

            // Channel 2 follows the same rule as channel 1, so each channel falls back to the
            // current time on its own.
            string val2 = ii.IniReadValue("Time", "ch2spotstart");
            if (string.IsNullOrEmpty(val2))
            {
                ch2spotstart = DateTime.Now.Ticks;
            }
            else
            {
                ch2spotstart = Convert.ToInt64(val2);
            }

        }

        /// <summary>
        /// Sends the read request for the channel named by CH_Press. Any other value of CH_Press
        /// sends nothing. CH_Press changes only when WritePLCPress accepts a reply, so without a
        /// valid reply the same channel is asked again on every tick.
        /// </summary>
        private void SendPress_Tick(object sender, EventArgs e)
        {
            try
            {
                if (CH_Press == 1)
                {
                    byte[] sendbyte;
                    //发送，需要做crc16校验
                    sendbyte = portcomm.SendData("01 03 00 50 00 02");
                    //字符串没数据，为空。
                    if (sendbyte.Length != 0)
                    {
                        this.PressPort.Write(sendbyte, 0, sendbyte.Length);
                    }
                }
                else if (CH_Press == 2)
                {
                    byte[] sendbyte;
                    //发送，需要做crc16校验
                    sendbyte = portcomm.SendData("01 03 02 44 00 02");
                    //字符串没数据，为空。
                    if (sendbyte.Length != 0)
                    {
                        this.PressPort.Write(sendbyte, 0, sendbyte.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // The timer is stopped on any send error, so the message is not repeated every 500
                // ms. Polling then stays off until SendPress is started again, as ReadAllConfig
                // does.
                SendPress.Stop();
                MessageBox.Show(ex.Message);
            }
        }

        private void PressPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // This handler runs on the serial port's thread. The 50 ms sleep gives the rest of
                // the reply time to arrive, so it can be read in one pass. A single waiting byte
                // is not read and stays in the buffer.
                Thread.Sleep(50);
                int n = PressPort.BytesToRead;

                if (n > 1)
                {
                    byte[] buff = new byte[n];
                    PressPort.Read(buff, 0, n);
                    //此处用到invoke是因为文本框不支持跨线程赋值，所以需要使用invoke
                    this.Invoke(new Action(() =>
                    {
                        // Invoke blocks the port thread until the UI thread finishes. Bytes that
                        // arrive after the read are thrown away by DiscardInBuffer, so a partial
                        // next reply does not reach the next parse.
                        WritePLCPress(comm.ByteToHexStr(buff));
                        PressPort.DiscardInBuffer();//清除缓存
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 把压力存到plc 
        /// </summary>
        void WritePLCPress(string ReceiveText)
        {
            // After spaces are removed, a reply is accepted only if it has exactly 18 hex
            // characters and the second byte is "03". Anything else returns without a change,
            // which leaves CH_Press where it is.
            string s = ReceiveText;
            s = s.Replace(" ", "");
            if (s.Length == 18 && s.Substring(2, 2) == "03")
            {
                if (CH_Press == 1)
                {
                    // Hex characters 6 to 13 form two 4-character words. They are joined high word
                    // first and read as one hex number; for example, "0000" then "01F4" gives
                    // "000001F4", which becomes 500.
                    string PressH = s.Substring(6, 4);
                    string PressL = s.Substring(10, 4);
                    // Switching CH_Press here is what makes SendPress_Tick ask for channel 2 next.
                    // The next valid reply is then stored as channel 2's value.
                    CH_Press = 2;
                    string PressHL = PressH + PressL;
                    ch1press = Convert.ToInt32(PressHL, 16);//转换成10进制
                    CH1PLCPress.Text = ch1press.ToString();
                }
                else if (CH_Press == 2)
                {
                    string PressH = s.Substring(6, 4);
                    string PressL = s.Substring(10, 4);
                    CH_Press = 1;
                    string PressHL = PressH + PressL;
                    ch2press = Convert.ToInt32(PressHL, 16);
                    CH2PLCPress.Text = ch2press.ToString();
                }
            }
            else
            {
                return;
            }
        }
        void PressingTime(int CH)
        {
            // The 300 ms sleep blocks the calling thread whatever CH is.
            Thread.Sleep(300);
            if (CH == 1)
            {
            }
            else if (CH == 2)
            {
            }
        }

        /// <summary>
        /// The fixed byte sequence is written only while the channel 1 barcode port is open. When
        /// the port is closed, nothing is sent and no error is raised.
        /// </summary>
        private void CH1SendCodeRead()
        {
            if (this.CodePort1.IsOpen == true)
            {
                byte[] outdata = StrtoHexbyte("73 74 61 72 74");
                this.CodePort1.Write(outdata, 0, outdata.Length);
            }
        }
        private void CH2SendCodeRead()
        {
            // This does the same for channel 2 on PreSerialPort1, which ReadAllConfig opens from
            // the CH2 barcode settings.
            if (this.PreSerialPort1.IsOpen)
            {
                byte[] outdata = StrtoHexbyte("73 74 61 72 74");
                this.PreSerialPort1.Write(outdata, 0, outdata.Length);
            }
        }

        //16进制字符串转换byte数组
        private static byte[] StrtoHexbyte(string hexstring)
        {
            // Spaces are removed, so "01 0A" and "010A" both give the two bytes 0x01 and 0x0A.
            // Each pair of hex digits becomes one byte. An odd trailing digit is ignored because
            // Length / 2 rounds down. A non-hex pair shows a message and returns null.
            hexstring = hexstring.Replace(" ", "");
            try
            {
                byte[] returnBytes = new byte[hexstring.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
                }
                return returnBytes;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// 刷新内存
        /// </summary>
        public static void FlushMemory()
        {

            // A full collection runs first and then waits for finalizers, so finalized objects are
            // gone before the trim. On NT-based Windows, SetProcessWorkingSetSize with -1 for both
            // sizes then asks the system to take as many pages as it can out of the process
            // working set.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Each tick trims memory. While MESCHK reads MES离线, the text ReadAllConfig sets when MES
        /// is off, the MES status labels of both channels are also cleared.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            FlushMemory();
            if (MESCHK.Text == "MES离线")
            {
                CH1InMES.Text = "";
                CH2InMES.Text = "";
                CH1MESStatus.Text = "";
                CH2MESStatus.Text = "";
            }
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }
        public void suiji()
        {
        }

        private void PLCRun_Click(object sender, EventArgs e)
        {

            AddCSV(1, true);
        }
        /// <summary>
        /// The check reads f1.Admin while the reset writes this form's Admin, so Admin_TextChanged
        /// runs on this form.
        /// </summary>
        private void UserClear_Tick(object sender, EventArgs e)
        {
            // On each tick, the 厂商 role is dropped back to 操作员. Other roles are left as they
            // are.
            if (f1.Admin.Text == "厂商")
            {
                Characters = "操作员";
                Admin.Text = "操作员";
            }


        }

        private void CH1Tlight_Click(object sender, EventArgs e)
        {

        }

        private void MESLight_Click(object sender, EventArgs e)
        {
            // As in PreTimer_Tick, the frame is sent only while the port is open.
            if (this.PreSerialPort1.IsOpen)
            {
                // The frame goes to PreSerialPort1, the port configured from the CH2 barcode
                // settings. Spaces are removed before conversion, so the uneven grouping of hex
                // digits does not change the bytes.
                byte[] outdata = StrtoHexbyte("01 04 0000 0002 71CB");
                this.PreSerialPort1.Write(outdata, 0, outdata.Length);
            }

        }
        /// <summary>
        /// 设置码长
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Every text change is saved at once, including an empty text. The box can be edited
            // only while Admin_TextChanged has enabled it.
            ConfigINI ii = new ConfigINI("Model", f1.machine);
            ii.IniWriteValue("codeleng", "CH1codeleng", CH1codeLeng.Text);

        }

        /// <summary>
        /// This saves the channel 2 code length the same way, under the [codeleng] section.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            ConfigINI ii = new ConfigINI("Model", f1.machine);
            ii.IniWriteValue("codeleng", "CH2codeleng", CH2codeLeng.Text);
        }

        /// <summary>
        /// Only 厂商 and 管理员 enable the code-length boxes. Every other role disables them, including
        /// 工程师, which can use the instrument start items.
        /// </summary>
        private void Admin_TextChanged(object sender, EventArgs e)
        {
            if (Admin.Text == "厂商" || Admin.Text == "管理员")
            {
                CH1codeLeng.Enabled = true;
                CH2codeLeng.Enabled = true;
            }
            else
            {
                CH1codeLeng.Enabled = false;
                CH2codeLeng.Enabled = false;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }

        }



        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        private void CH1ProductNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick clears the check-in message label, so a message stays on screen for no longer
        /// than one interval of this timer.
        /// </summary>
        private void ClearMesData_Tick(object sender, EventArgs e)
        {
            ChkINMsg.Text = "";
        }

        /// <summary>
        /// Counts down channel 1's four phase labels in order: 充气 (chongqi), then 平衡 (pingheng),
        /// then 检测 (jiancei), then 排气 (paiqi). A later phase moves only once the earlier ones are
        /// 0, and all checks use the values after this tick's decrements. For example, 1, 1, 3, 2
        /// becomes 0, 0, 2, 2 in one tick. The timer stops when paiqi reaches 0, or earlier when
        /// CH1Tlight shows OK or NG; in both cases it calls TestTime.
        /// </summary>
        private void DaoJiShi_Tick(object sender, EventArgs e)
        {
            int chongqi = int.Parse(CH1chongqi.Text);
            int pingheng = int.Parse(ch1pingheng.Text);
            int jiancei = int.Parse(ch1jiancei.Text);
            int paiqi = int.Parse(ch1paiqi.Text);
            if (chongqi > 0)
            {
                chongqi--;
                CH1chongqi.Text = chongqi.ToString();
            }
            if (chongqi == 0)
            {
                CH1chongqi.Text = "0";
                if (pingheng > 0)
                {
                    pingheng--;
                    ch1pingheng.Text = pingheng.ToString();
                }
                if (pingheng == 0)
                {
                    CH1chongqi.Text = "0";
                    ch1pingheng.Text = "0";
                    if (jiancei > 0)
                    {
                        jiancei--;
                        ch1jiancei.Text = jiancei.ToString();
                    }

                }
                // The jiancei check sits outside the pingheng block. A jiancei that starts at 0
                // therefore lets paiqi count down while pingheng is still above 0.
                if (jiancei == 0)
                {
                    CH1chongqi.Text = "0";
                    ch1pingheng.Text = "0";
                    ch1jiancei.Text = "0";
                    if (paiqi > 0)
                    {
                        paiqi--;
                        ch1paiqi.Text = paiqi.ToString();
                    }
                }
                if (paiqi == 0)
                {
                    TestTime();
                    DaoJiShi.Stop();
                }
            }
            if (CH1Tlight.Text == "OK" || CH1Tlight.Text == "NG")
            {
                TestTime();
                DaoJiShi.Stop();
            }
        }

        public void SelectCode()
        {
            string FilePath;
            // Reads only channel 1's NG file for today, in the same folder that SelectCodeNG uses.
            // It shows a message once for each line that contains the fixed code. FileName2 and
            // FileName3 are built but not used.
            string FileName1 = DateTime.Now.ToString("yyyyMMdd");
            string FileName2 = DateTime.Now.ToString("yyyyMMdd");
            string FileName3 = DateTime.Now.ToString("yyyyMMdd");
            if (string.IsNullOrEmpty(save.Path))
            {
                FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            else
            {
                FilePath = save.Path + "\\";
            }
            FilePath += "在线NG\\";
            FileName1 = "1_" + FileName1;
            string TextFileName1 = FileName1 + ".csv";
            FilePath += TextFileName1;
            string[] NGMESData = File.ReadAllLines(FilePath);//读出来存在数组里
            foreach (string Row in NGMESData)
            {
                if (Row.Contains("BN0N12011LB014131A0M00115"))
                {
                    MessageBox.Show("YOU");
                }
            }
        }

        private void CH2daojishi_Tick(object sender, EventArgs e)
        {

        }

        private void PlcReadCode_Tick(object sender, EventArgs e)
        {

        }

        private void ClearPlc_Tick(object sender, EventArgs e)
        {

        }

        private void Now_Click(object sender, EventArgs e)
        {

        }

        private void ClearLog_Tick(object sender, EventArgs e)
        {
            // Each tick clears the three channel logs and the check-in message. When the role is
            // 操作員 it also disables the code-length boxes again, including CH3codeLeng, which
            // Admin_TextChanged never enables.
            CH1Log.Text = "";
            CH2Log.Text = "";
            CH3Log.Text = "";
            ChkINMsg.Text = "";
            if (Admin.Text == "操作员")
            {
                CH1codeLeng.Enabled = false;
                CH2codeLeng.Enabled = false;
                CH3codeLeng.Enabled = false;
            }
        }

        private void UpMes_Tick(object sender, EventArgs e)
        {

        }

        private void plcXLxinhao_Tick(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void DataGridView3_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

        }

        /// <summary>
        /// This uses the same colouring rule as the other grids but reads
        /// dataGridViewTextBoxColumn6, and it also skips the last row.
        /// </summary>
        private void DataGridView3_RowPrePaint_1(object sender, DataGridViewRowPrePaintEventArgs e)
        {

            for (int i = 0; i < DataGridView3.Rows.Count - 1; i++)
            {
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() == "OK")
                {
                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() == "NG")
                {
                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() != "NG" && DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() != "OK")
                {
                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }
    }
}
