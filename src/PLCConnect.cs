/*
 * Keeps one Melsec MC-protocol client from HslCommunication, through which the host reads station
 * status from the PLC and writes control coils (M) and data registers (D) back to it. PLC_IsCon
 * opens the shared connection, and the other methods depend on it. ReadCode and ReadSignal each
 * take a single snapshot of PLC bits and barcode strings into public fields, which the rest of the
 * program reads. Most public commands start a new background thread that does one Write to a fixed
 * address and then ends, so the caller returns before the write is done. Several thread fields are
 * reused by many commands and keep only the latest thread started.
 */
using System;
using System.Windows.Forms;
using EasyModbus;
using HslCommunication.Profinet.Melsec;
using HslCommunication;
using EasyModbus.Exceptions;
using System.Threading;

namespace WELNOVIA
{
    public class PLCConnect
    {
        /// <summary>
        /// The one client every method below uses. Its connection is opened by PLC_IsCon. Because
        /// most commands run on their own threads, reads and writes from several threads can reach
        /// this instance at the same time.
        /// </summary>
        private HslCommunication.Profinet.Melsec.MelsecMcNet melsecFx = new HslCommunication.Profinet.Melsec.MelsecMcNet("192.168.1.100", 4092);
        private System.Threading.Thread PLC_Con;
        /// <summary>
        /// Set only by PLC_IsCon, from the result of the last connect attempt. Later read or write
        /// failures do not change it.
        /// </summary>
        public bool IsConnect;
        public string ErrorInfo;
        /// <summary>
        /// Shared by PLC_IsRunCode and PLC_IsRun, so it holds whichever read thread was started
        /// last.
        /// </summary>
        private Thread plc_signal;
        #region 信号

        public bool ch1vacuum;       //测试站1吸真空
        public bool ch2vacuum;       //测试站2吸真空
        public bool CH1Start;            //测试站1开始
        public bool CH2Start;            //测试站2开始
        public bool CH1Stopping;          //测试站1正在测试
        public bool PLCIsRun;       //PLC是否在线
        public bool SafeDoor;       //安全门状态
        public bool Grating;       //光栅状态
        public bool UPX_axis;       //取电池X轴气缸上位
        public bool DownX_axis;       //取电池X轴气缸下位
        public bool CH1Y_axis;       //测试站1Y轴气缸
        public bool CH2Y_axis;       //测试站2Y轴气缸
        public bool UPZ_axis;       //取电池Z轴气缸上位
        public bool DownZ_axis;       //取电池Z轴气缸下位
        public bool Reset;       //复位信号
        public bool CH1ks;       //测试站1压电池
        public bool CH2ks;       //测试站2压电池
        public bool CH1ReadTime;       //测试站1压电池
        public bool CH2ReadTime;       //测试站2压电池
        public bool CH1Code;       //测试站1读码信号
        public bool CH2Code;       //测试站2读码信号
        public bool StartCode;     //扫码状态

        public bool CH1StartYahe;  //CH1请求压合
        public bool CH2StartYahe; //CH2请求压合
        public bool ReadyCode;      //预扫码 
        public bool CH1ReadyCode;   //CH1预扫请求
        public bool CH2ReadyCode;   //CH2预扫请求
        public bool Ch1Xia;       //正在测试中
        public bool CH2Xia;       //正在测试中
        public bool CH1上料中;
        public bool CH2上料中;

        /// <summary>
        /// Filled by ReadCode from D3100 (CH1) and D3200 (CH2). Each read requests a length of 90.
        /// The fields keep their old text until a pass with a successful M888 read replaces them.
        /// </summary>
        public string CH1条码读取;
        public string CH2条码读取;
        /// <summary>
        /// Filled by ReadCode by reading M110 as a string of length 1, not as a bool.
        /// </summary>
        public string 设备异常;
        /// <summary>
        /// Read by ReadSignal from M2203 (CH1) and M2204 (CH2).
        /// </summary>
        public bool CH1下料手有码;
        public bool CH2下料手有码;
        /// <summary>
        /// Read by ReadSignal from D3300, using the same length of 90 as the CH1 and CH2 barcode
        /// reads.
        /// </summary>
        public string 下料条码;
        public bool 放料异常3;
        public bool 放料异常4;
        public bool 放料异常5;
        public bool 放料异常6;
        public bool 放料异常7;
        public bool 放料异常8;
        public bool 放料异常9;
        public bool 驱动器报警1;
        public bool 驱动器报警2;
        public bool 驱动器报警3;
        public bool 驱动器报警4;
        public bool 驱动器报警5;
        public bool 驱动器报警6;
        public bool 驱动器报警7;
        public bool 驱动器报警8;
        public bool 安全门1;
        public bool 安全门2;

        /// <summary>
        /// Read by ReadSignal from M10.
        /// </summary>
        public bool YunXing;
        /// <summary>
        /// These two mirror M2134 and M2135. 下料MESok and 下料MESNG write those coils, and fwxialiaoOk
        /// and fwxialiaoNg clear them, so the fields show the PLC-side state after the next
        /// ReadSignal pass.
        /// </summary>
        public bool 下料ok;
        public bool 下料NG;
        /// <summary>
        /// These four mirror M2130 to M2133. MESok, MESng, ch2MESok and ch2MESng set those coils,
        /// and FW2130 to FW2133 clear them.
        /// </summary>
        public bool CH1上料ok;
        public bool CH2上料ok;
        public bool CH1上料ng;
        public bool CH2上料ng;
        /// <summary>
        /// In each pair below, the bool ending in 1 receives what ReadSignal reads from the address
        /// held in the string next to it. The strings are public and writable, so changing one
        /// changes which coil ReadSignal reads.
        /// </summary>
        public bool 测试站与上位机通讯异常1;
        /// <summary>
        /// M3006 is also the coil CH1WriteCodeTrue sets, and 下料站与上位机通信异常 holds the same address, so
        /// this bool and 下料站与上位机通信异常1 report the same bit.
        /// </summary>
        public string 测试站与上位机通讯异常 = "M3006";

        public bool ONE测试站与上位机通讯异常1;
        public string ONE测试站与上位机通讯异常 = "M3007";

        public bool TWO测试站与上位机通讯异常1;
        /// <summary>
        /// M3008 is the coil CH1_TestEnd sets, so after CH1TestEnd this bool reads true on the next
        /// ReadSignal pass.
        /// </summary>
        public string TWO测试站与上位机通讯异常 = "M3008";

        public bool 下料站上位机写入错误1;
        /// <summary>
        /// M3010 is also the coil WriteMachineStart sets.
        /// </summary>
        public string 下料站上位机写入错误 = "M3010";

        public bool TWO测试站上位机写入错误1;
        /// <summary>
        /// M3011 is the coil WriteMachineReset sets and Write复位False clears.
        /// </summary>
        public string TWO测试站上位机写入错误 = "M3011";

        public bool ONE测试站上位机写入错误1;
        /// <summary>
        /// M3012 is the coil WriteCH1VacuumTrue sets and WriteCH1VacuumFalse clears.
        /// </summary>
        public string ONE测试站上位机写入错误 = "M3012";

        /// <summary>
        /// Read by ReadSignal from M2117.
        /// </summary>
        public bool 扫码超时;

        public bool 下料站与上位机通信异常1;
        public string 下料站与上位机通信异常 = "M3006";
        /// <summary>
        /// Read by ReadSignal from M47 (CH1) and M49 (CH2).
        /// </summary>
        public bool CH1电缸异常;
        public bool CH2电缸异常;

        #endregion

        /// <summary>
        /// Reused by many commands: CH1SafetyGratingFalse, DGYCTRUE, DGYCFALSE, every MES result
        /// wrapper and CH1codeFalse. It holds only the last thread started, and nothing here joins
        /// or checks it.
        /// </summary>
        private System.Threading.Thread ch1sgrating;
        private System.Threading.Thread ch1product;
        private System.Threading.Thread ch2product;
        private System.Threading.Thread ch1huaguishang1;
        private System.Threading.Thread ch1huaguishang2;
        private System.Threading.Thread ch1huaguixia1;
        private System.Threading.Thread ch1huaguixia2;
        private System.Threading.Thread ch1cetuishang1;
        private System.Threading.Thread ch1cetuishang2;
        private System.Threading.Thread ch1cetuixia1;
        private System.Threading.Thread ch1cetuixia2;
        private System.Threading.Thread ch1feizhenshang1;
        private System.Threading.Thread ch1feizhenshang2;
        private System.Threading.Thread ch1feizhenxia1;
        private System.Threading.Thread ch1feizhenxia2;
        private System.Threading.Thread ch1chongqishang1;
        private System.Threading.Thread ch1chongqishang2;
        private System.Threading.Thread ch1chongqixia1;
        private System.Threading.Thread ch1chongqixia2;
        private System.Threading.Thread ch2huaguishang1;
        private System.Threading.Thread ch2huaguishang2;
        private System.Threading.Thread ch2huaguixia1;
        private System.Threading.Thread ch2huaguixia2;
        private System.Threading.Thread ch2cetuishang1;
        private System.Threading.Thread ch2cetuishang2;
        private System.Threading.Thread ch2cetuixia1;
        private System.Threading.Thread ch2cetuixia2;
        private System.Threading.Thread ch2feizhenshang1;
        private System.Threading.Thread ch2feizhenshang2;
        private System.Threading.Thread ch2feizhenxia1;
        private System.Threading.Thread ch2feizhenxia2;
        private System.Threading.Thread ch2chongqishang1;
        private System.Threading.Thread ch2chongqishang2;
        private System.Threading.Thread ch2chongqixia1;
        private System.Threading.Thread ch2chongqixia2;
        private System.Threading.Thread SafetyDoor;
        private System.Threading.Thread codepass;
        private System.Threading.Thread CH1PressError;
        private System.Threading.Thread CH2PressError;
        private System.Threading.Thread reset;
        private System.Threading.Thread grating;
        private System.Threading.Thread PressError;
        private System.Threading.Thread ch1bee;
        private System.Threading.Thread ch2bee;
        /// <summary>
        /// ch1 is shared by every CH1 vacuum and spot command, and ch2 plays the same role for CH2.
        /// </summary>
        private System.Threading.Thread ch1;
        private System.Threading.Thread ch1press;
        private System.Threading.Thread ch2;
        private System.Threading.Thread ch2press;
        private System.Threading.Thread testend;
        /// <summary>
        /// Shared by CH1PressingRestart, CH2PressingRestart, CH1PressingEnd and CH2PressingEnd.
        /// </summary>
        private System.Threading.Thread pressing;
        private System.Threading.Thread ring;
        private System.Threading.Thread pressingtime;
        private System.Threading.Thread spot;
        private System.Threading.Thread yahe;
        private System.Threading.Thread readfalse;
        private System.Threading.Thread readyfalse;

        /// <summary>
        /// Connects on the caller's thread, so it blocks until ConnectServer succeeds or fails. The
        /// outcome is stored in IsConnect and also returned.
        /// </summary>
        public bool PLC_IsCon()
        {
            #region PLC连接
            IsConnect = melsecFx.ConnectServer().IsSuccess;
            return IsConnect;
            #endregion
        }
        /// <summary>
        /// Used by the MES result writers to record whether their main coil write succeeded.
        /// </summary>
        private Log log = new Log();
        /// <summary>
        /// Runs ReadCode once on a new background thread and returns at once. The barcode fields
        /// change some time later, so a caller that reads them right after this call may still see
        /// the previous values.
        /// </summary>
        public void PLC_IsRunCode()
        {
            #region 读取PLC信号线程启动扫码
            plc_signal = new Thread(ReadCode);
            plc_signal.IsBackground = true;
            plc_signal.Start();
            #endregion
        }
        /// <summary>
        /// Makes one pass with no loop: it checks M888 and, only if that read succeeded, refreshes
        /// the two barcode strings and 设备异常. Each assignment takes Content without checking that
        /// read's own IsSuccess.
        /// </summary>
        public void ReadCode()
        {
            // PLCIsRun is the success flag of the M888 read, not the bit's value: a reachable PLC
            // with M888 off still gives true.
            PLCIsRun = melsecFx.ReadBool("M888").IsSuccess;
            if (PLCIsRun == true)
            {
                CH1条码读取 = melsecFx.ReadString("D3100", 90).Content;
                CH2条码读取 = melsecFx.ReadString("D3200", 90).Content;
                设备异常 = melsecFx.ReadString("M110", 1).Content;
            }

        }
        /// <summary>
        /// Same pattern as PLC_IsRunCode but runs ReadSignal. Each call refreshes the fields once,
        /// so a caller that wants current values must call it again and again, for example from a
        /// timer.
        /// </summary>
        public void PLC_IsRun()
        {
            #region 读取PLC信号线程启动主页
            plc_signal = new Thread(ReadSignal);
            plc_signal.IsBackground = true;
            plc_signal.Start();
            #endregion 
        }
        /// <summary>
        /// 读PLC信号
        /// </summary>
        public void ReadSignal()
        {
            // Gates the whole snapshot. When the M888 read fails, none of the fields below change,
            // and they keep the values from the last successful pass.
            PLCIsRun = melsecFx.ReadBool("M888").IsSuccess;
            if (PLCIsRun == true)
            {
                // Every read below is a separate request to the PLC, so the snapshot is not taken
                // at one instant, and a bit may change between two reads of the same pass.
                下料条码 = melsecFx.ReadString("D3300", 90).Content;
                StartCode = melsecFx.ReadBool("M2100").Content;       
                YunXing = melsecFx.ReadBool("M10").Content;
                CH1下料手有码 = melsecFx.ReadBool("M2203").Content;
                CH2下料手有码 = melsecFx.ReadBool("M2204").Content;
                下料ok = melsecFx.ReadBool("M2134").Content;
                下料NG = melsecFx.ReadBool("M2135").Content;
                CH1上料ok = melsecFx.ReadBool("M2130").Content;
                CH2上料ok = melsecFx.ReadBool("M2132").Content;
                CH1上料ng = melsecFx.ReadBool("M2131").Content;
                CH2上料ng = melsecFx.ReadBool("M2133").Content;
                CH1电缸异常 = melsecFx.ReadBool("M47").Content;
                CH2电缸异常 = melsecFx.ReadBool("M49").Content;
                // These reads use the address strings from the signal region rather than literals,
                // so they follow any change made to those strings.
                测试站与上位机通讯异常1 = melsecFx.ReadBool(测试站与上位机通讯异常).Content;
                ONE测试站与上位机通讯异常1 = melsecFx.ReadBool(ONE测试站与上位机通讯异常).Content;
                TWO测试站与上位机通讯异常1 = melsecFx.ReadBool(TWO测试站与上位机通讯异常).Content;
                下料站上位机写入错误1 = melsecFx.ReadBool(下料站上位机写入错误).Content;
                TWO测试站上位机写入错误1 = melsecFx.ReadBool(TWO测试站上位机写入错误).Content;
                ONE测试站上位机写入错误1 = melsecFx.ReadBool(ONE测试站上位机写入错误).Content;
                扫码超时 = melsecFx.ReadBool("M2117").Content;
                下料站与上位机通信异常1 = melsecFx.ReadBool(下料站与上位机通信异常).Content;
            }
        }


        /// <summary>
        /// 电缸下料信号置位
        /// </summary>
        public void Ch1XiaFalse()
        {
            #region 电缸下料信号置位
            // Runs on the caller's thread, unlike most commands here, so it blocks for one round
            // trip to the PLC. The write result is discarded.
            melsecFx.Write("M6150", false);
            #endregion
        }
        /// <summary>
        /// 电缸下料信号置位
        /// </summary>
        public void Ch2XiaFalse()
        {
            #region 电缸下料信号置位
            // Same as Ch1XiaFalse but for M6151, also blocking on the caller's thread.
            melsecFx.Write("M6151", false);
            #endregion
        }

        /// <summary>
        /// 预扫码置位
        /// </summary>
        public void ReadyCodeFalse()
        {
            #region 预扫码
            // Clears M5322 on the caller's thread. Together with the CH1 and CH2 pre-scan clears
            // near the end of the class, it covers M5320 to M5322.
            melsecFx.Write("M5322", false);
            #endregion

        }

        /// <summary>
        /// Sets M3106 on the caller's thread and ignores the result. Nothing in this class clears
        /// M3106.
        /// </summary>
        public void CH1测试NG()
        {
            melsecFx.Write("M3106", true);
        }

        public void CH2测试NG()
        {
            // Sets M3108 the same way. Nothing in this class clears it either.
            melsecFx.Write("M3108", true);
        }
        /// <summary>
        /// CH1安全光栅置位
        /// </summary>
        public void CH1SafetyGratingFalse()
        {
            #region 安全光栅置位
            // This is the pattern nearly every command below follows: start a background thread
            // whose body does one Write, then return. A background thread does not keep the
            // process alive at exit. Two commands called back to back run on separate threads, so
            // their writes may reach the PLC in either order.
            ch1sgrating = new System.Threading.Thread(CH1WriteSGF);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
            #endregion


        }
        /// <summary>
        /// The worker that clears M2004. Calling it directly gives a blocking write instead of a
        /// threaded one.
        /// </summary>
        public void CH1WriteSGF()
        {
            melsecFx.Write("M2004", false);
        }
        public void FW2130()
        {
            // FW2130 to FW2133 clear the four 上料 result coils on the caller's thread. This one
            // clears M2130, which ReadSignal mirrors into CH1上料ok.
            melsecFx.Write("M2130", false);
        }

        public void FW2131()
        {
            melsecFx.Write("M2131", false);
        }
        public void FW2132()
        {
            melsecFx.Write("M2132", false);
        }
        public void FW2133()
        {
            melsecFx.Write("M2133", false);
        }

        public void dgyxtrue()
        {
            // Sets M5. DGYCTRUE runs this on a thread, and DGYCFALSE runs dgyxfalse, which clears
            // the same coil.
            melsecFx.Write("M5", true);
        }
        public void DGYCTRUE()
        {
            #region 电感仪下降
            // Starts the thread in the shared ch1sgrating field, replacing whatever thread
            // reference it held.
            ch1sgrating = new System.Threading.Thread(dgyxtrue);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
            #endregion
        }
        public void dgyxfalse()
        {
            // Clears M5, undoing dgyxtrue.
            melsecFx.Write("M5", false);
        }
        public void DGYCFALSE()
        {
            #region 电感仪上升
            ch1sgrating = new System.Threading.Thread(dgyxfalse);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
            #endregion
        }

        public void xlmesOk()
        {
            // Runs 下料MESok on a background thread. The caller gets no result; the outcome reaches
            // only the log.
            ch1sgrating = new System.Threading.Thread(下料MESok);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();

        }

        public void fwxialiaoOk()
        {
            // Clears M2134 on the caller's thread; 下料MESok is what sets this coil.
            melsecFx.Write("M2134", false);
        }
        /// <summary>
        /// Clears the NG coil M2135 before setting the OK coil M2134, so that when both writes
        /// succeed only the OK coil is left on. Only the M2134 write's result is checked and
        /// logged.
        /// </summary>
        public void 下料MESok()
        {
            melsecFx.Write("M2135", false);
            // The timestamp is taken before the M2134 write, and the log text is appended to it
            // with no separator.
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            // The result of the M2135 clear above is not checked; only this write decides which
            // message is logged.
            if (!melsecFx.Write("M2134", true).IsSuccess)
            {
                int i = 0;
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2134写入失败");
                    break;
                }
            }
            else
            {
                // On success the log line names M2134 and says the write succeeded.
                log.PLC_Logmsg(time + "M2134写入成功");
            }
        }

        public void xlmesNg()
        {
            // Runs 下料MESNG on a thread stored in the shared ch1sgrating field.
            ch1sgrating = new System.Threading.Thread(下料MESNG);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();

        }
        /// <summary>
        /// Mirrors 下料MESok with the roles swapped: it clears M2134, sets M2135 and logs the outcome
        /// of the M2135 write.
        /// </summary>
        public void 下料MESNG()
        {
            melsecFx.Write("M2134", false);
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            if (!melsecFx.Write("M2135", true).IsSuccess)
            {
                int i = 0;
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2135写入失败");
                    break;
                }
            }
            else
            {
                log.PLC_Logmsg(time + "M2135写入成功");
            }
        }

        public void fwxialiaoNg()
        {
            // Clears M2135 on the caller's thread, undoing 下料MESNG.
            melsecFx.Write("M2135", false);
        }

        public void CH1mesTrue()
        {
            // Runs MESok on a background thread for the CH1 上料 OK result.
            ch1sgrating = new System.Threading.Thread(MESok);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();

        }
        /// <summary>
        /// Sets the CH1 上料 result: it clears the NG coil M2131, sets the OK coil M2130 and logs
        /// only the M2130 write. ReadSignal mirrors these coils into CH1上料ng and CH1上料ok.
        /// </summary>
        public void MESok()
        {
            melsecFx.Write("M2131", false);
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            if (!melsecFx.Write("M2130", true).IsSuccess)
            {
                int i = 0;
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2130写入失败");
                    break;
                }
            }
            else
            {
                log.PLC_Logmsg(time + "M2130写入成功");
            }
        }

        public void CH2mesTrue()
        {
            // Runs ch2MESok in a thread stored in ch1sgrating, the same field the CH1 wrappers
            // use.
            ch1sgrating = new System.Threading.Thread(ch2MESok);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
        }

        /// <summary>
        /// Does for CH2 what MESok does for CH1: it clears M2133, sets M2132 and logs the M2132
        /// write.
        /// </summary>
        public void ch2MESok()
        {
            melsecFx.Write("M2133", false);
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            if (!melsecFx.Write("M2132", true).IsSuccess)
            {
                int i = 0;
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2132写入失败");
                    break;
                }
            }
            else
            {
                log.PLC_Logmsg(time + "M2132写入成功");
            }
        }

        public void CH1mesNg()
        {
            // Runs MESng on a background thread for the CH1 上料 NG result.
            ch1sgrating = new System.Threading.Thread(MESng);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
        }

        /// <summary>
        /// Clears the OK coil M2130 and sets the NG coil M2131. Here the timestamp is taken before
        /// the clear rather than between the two writes.
        /// </summary>
        public void MESng()
        {
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            melsecFx.Write("M2130", false);
            uint i = 0;
            if (!melsecFx.Write("M2131", true).IsSuccess)
            {
                // When the M2131 write fails, the thread waits 5 ms before logging. No second
                // write is attempted.
                Thread.Sleep(5);
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2131写入失败");
                    break;
                }
            }
            else
            {
                log.PLC_Logmsg(time + "M2131写入成功");
            }
        }
        public void CH2mesNg()
        {
            // Runs ch2MESng on the shared ch1sgrating field.
            ch1sgrating = new System.Threading.Thread(ch2MESng);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
        }
        /// <summary>
        /// Does for CH2 what MESng does for CH1: it clears M2132, sets M2133 and logs the outcome
        /// of M2133.
        /// </summary>
        public void ch2MESng()
        {
            melsecFx.Write("M2132", false);
            string time = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            int i = 0;
            if (!melsecFx.Write("M2133", true).IsSuccess)
            {
                // As in MESng, a failed write is followed by a 5 ms wait and one failure log line.
                Thread.Sleep(5);
                i++;
                while (i <= 5)
                {
                    log.PLC_Logmsg(time + "M2133写入失败");
                    break;
                }
            }
            else
            {
                log.PLC_Logmsg(time + "M2133写入成功");
            }

        }

        /// <summary>
        /// CH1二维码置位
        /// </summary>
        public void CH1codeFalse()
        {
            #region 二维码复位
            // The worker started here copies Form1.PlcCode into D3000 (see CH1WriteCode) rather
            // than clearing a bit.
            ch1sgrating = new System.Threading.Thread(CH1WriteCode);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
            #endregion


        }
        /// <summary>
        /// The barcode written is whatever Form1.PlcCode holds when this thread runs, not when
        /// CH1codeFalse was called. PlcCode is then blanked, so a code set in between is lost or
        /// written empty.
        /// </summary>
        public void CH1WriteCode()
        {
            // The write result is not checked, so PlcCode is blanked on the next line even when
            // this write fails.
            melsecFx.Write("D3000", Form1.PlcCode, 90);
            Form1.PlcCode = "";
        }

        /// <summary>
        /// CH1产品信号置位
        /// </summary>
        public void CH1ProductFalse()
        {
            #region 产品信号
            // Clears M3102 on the ch1product thread.
            ch1product = new System.Threading.Thread(CH1WriteProductFalse);
            ch1product.IsBackground = true;
            ch1product.Start();
            #endregion


        }
        public void CH1WriteProductFalse()
        {
            melsecFx.Write("M3102", false);
        }

        /// <summary>
        /// CH2产品信号置位
        /// </summary>
        public void CH2ProductFalse()
        {
            #region 产品信号
            // Clears M3103 on the ch2product thread, the CH2 counterpart of CH1ProductFalse.
            ch2product = new System.Threading.Thread(CH2WriteProductFalse);
            ch2product.IsBackground = true;
            ch2product.Start();
            #endregion

        }
        public void CH2WriteProductFalse()
        {
            melsecFx.Write("M3103", false);
        }

        /// <summary>
        /// CH1 花轨上1夹紧
        /// </summary>
        public void CH1HuaGuiShang1()
        {
            #region 花轨上
            // The CH1 fixture commands from here to CH1WriteChongQiXia2 come in pairs over M1051
            // to M1058. The method ending in 1 sets a coil, and the one ending in 2 clears that
            // same coil. The pairs are 花轨上 M1051, 花轨下 M1052, 测推上 M1053, 测推下 M1054, 非真空上 M1055,
            // 非真空下 M1056, 充气轴上 M1057 and 充气轴下 M1058.
            ch1huaguishang1 = new System.Threading.Thread(CH1WriteHuaGuiShang1);
            ch1huaguishang1.IsBackground = true;
            ch1huaguishang1.Start();
            #endregion
        }
        public void CH1WriteHuaGuiShang1()
        {
            melsecFx.Write("M1051", true);
        }
        /// <summary>
        /// CH1 花轨上2松开
        /// </summary>
        public void CH1HuaGuiShang2()
        {
            #region 花轨上
            // Clears M1051. Set and clear run on separate threads, so calling this right after
            // CH1HuaGuiShang1 does not ensure the clear reaches the PLC last.
            ch1huaguishang2 = new System.Threading.Thread(CH1WriteHuaGuiShang2);
            ch1huaguishang2.IsBackground = true;
            ch1huaguishang2.Start();
            #endregion
        }
        public void CH1WriteHuaGuiShang2()
        {
            melsecFx.Write("M1051", false);
        }
        /// <summary>
        /// CH1 花轨下1夹紧
        /// </summary>
        public void CH1HuaGuiXia1()
        {
            #region 花轨下
            // Sets M1052. Every call allocates a new Thread, so rapid repeated calls create one
            // short-lived thread each.
            ch1huaguixia1 = new System.Threading.Thread(CH1WriteHuaGuiXia1);
            ch1huaguixia1.IsBackground = true;
            ch1huaguixia1.Start();
            #endregion
        }
        public void CH1WriteHuaGuiXia1()
        {
            melsecFx.Write("M1052", true);
        }
        /// <summary>
        /// CH1 花轨下2松开
        /// </summary>
        public void CH1HuaGuiXia2()
        {
            #region 花轨下
            // Clears M1052, undoing CH1HuaGuiXia1.
            ch1huaguixia2 = new System.Threading.Thread(CH1WriteHuaGuiXia2);
            ch1huaguixia2.IsBackground = true;
            ch1huaguixia2.Start();
            #endregion
        }
        public void CH1WriteHuaGuiXia2()
        {
            melsecFx.Write("M1052", false);
        }
        /// <summary>
        /// CH1 测推上1伸出
        /// </summary>
        public void CH1CeTuiShang1()
        {
            #region 测推上
            // Sets M1053. Only the newest thread is kept in ch1cetuishang1.
            ch1cetuishang1 = new System.Threading.Thread(CH1WriteCeTuiShang1);
            ch1cetuishang1.IsBackground = true;
            ch1cetuishang1.Start();
            #endregion
        }
        public void CH1WriteCeTuiShang1()
        {
            melsecFx.Write("M1053", true);
        }
        /// <summary>
        /// CH1 测推上2缩回
        /// </summary>
        public void CH1CeTuiShang2()
        {
            #region 测推上
            // Clears M1053, undoing CH1CeTuiShang1.
            ch1cetuishang2 = new System.Threading.Thread(CH1WriteCeTuiShang2);
            ch1cetuishang2.IsBackground = true;
            ch1cetuishang2.Start();
            #endregion
        }
        public void CH1WriteCeTuiShang2()
        {
            melsecFx.Write("M1053", false);
        }
        /// <summary>
        /// CH1 测推下1伸出
        /// </summary>
        public void CH1CeTuiXia1()
        {
            #region 测推下
            // Sets M1054.
            ch1cetuixia1 = new System.Threading.Thread(CH1WriteCeTuiXia1);
            ch1cetuixia1.IsBackground = true;
            ch1cetuixia1.Start();
            #endregion
        }
        public void CH1WriteCeTuiXia1()
        {
            melsecFx.Write("M1054", true);
        }
        /// <summary>
        /// CH1 测推下2缩回
        /// </summary>
        public void CH1CeTuiXia2()
        {
            #region 测推上
            // Clears M1054, the same coil CH1CeTuiXia1 sets.
            ch1cetuixia2 = new System.Threading.Thread(CH1WriteCeTuiXia2);
            ch1cetuixia2.IsBackground = true;
            ch1cetuixia2.Start();
            #endregion
        }
        public void CH1WriteCeTuiXia2()
        {
            melsecFx.Write("M1054", false);
        }
        /// <summary>
        /// CH1 非真空上1吸料
        /// </summary>
        public void CH1FeiZhenShang1()
        {
            #region 非真空上
            // Sets M1055.
            ch1feizhenshang1 = new System.Threading.Thread(CH1WriteFeiZhenShang1);
            ch1feizhenshang1.IsBackground = true;
            ch1feizhenshang1.Start();
            #endregion
        }
        public void CH1WriteFeiZhenShang1()
        {
            melsecFx.Write("M1055", true);
        }
        /// <summary>
        /// CH1 非真空上2放料
        /// </summary>
        public void CH1FeiZhenShang2()
        {
            #region 非真空上
            // Clears M1055, undoing CH1FeiZhenShang1.
            ch1feizhenshang2 = new System.Threading.Thread(CH1WriteFeiZhenShang2);
            ch1feizhenshang2.IsBackground = true;
            ch1feizhenshang2.Start();
            #endregion
        }
        public void CH1WriteFeiZhenShang2()
        {
            melsecFx.Write("M1055", false);
        }
        /// <summary>
        /// CH1 非真空下1吸料
        /// </summary>
        public void CH1FeiZhenXia1()
        {
            #region 非真空下
            // Sets M1056.
            ch1feizhenxia1 = new System.Threading.Thread(CH1WriteFeiZhenXia1);
            ch1feizhenxia1.IsBackground = true;
            ch1feizhenxia1.Start();
            #endregion
        }
        public void CH1WriteFeiZhenXia1()
        {
            melsecFx.Write("M1056", true);
        }
        /// <summary>
        /// CH1 非真空下2放料
        /// </summary>
        public void CH1FeiZhenXia2()
        {
            #region 非真空下
            // Clears M1056, undoing CH1FeiZhenXia1.
            ch1feizhenxia2 = new System.Threading.Thread(CH1WriteFeiZhenXia2);
            ch1feizhenxia2.IsBackground = true;
            ch1feizhenxia2.Start();
            #endregion
        }
        public void CH1WriteFeiZhenXia2()
        {
            melsecFx.Write("M1056", false);
        }

        /// <summary>
        /// CH1 充气轴上1吸料（开闭模）
        /// </summary>
        public void CH1ChongQiShang1()
        {
            #region 充气轴上
            // Sets M1057.
            ch1chongqishang1 = new System.Threading.Thread(CH1WriteChongQiShang1);
            ch1chongqishang1.IsBackground = true;
            ch1chongqishang1.Start();
            #endregion
        }
        public void CH1WriteChongQiShang1()
        {
            melsecFx.Write("M1057", true);
        }
        /// <summary>
        /// CH1 充气轴上2放料（开闭模）
        /// </summary>
        public void CH1ChongQiShang2()
        {
            #region 充气轴上
            // Clears M1057, undoing CH1ChongQiShang1.
            ch1chongqishang2 = new System.Threading.Thread(CH1WriteChongQiShang2);
            ch1chongqishang2.IsBackground = true;
            ch1chongqishang2.Start();
            #endregion
        }
        public void CH1WriteChongQiShang2()
        {
            melsecFx.Write("M1057", false);
        }
        /// <summary>
        /// CH1 充气轴下1吸料（开闭模）
        /// </summary>
        public void CH1ChongQiXia1()
        {
            #region 充气轴下
            // Sets M1058, the last coil of the CH1 fixture block.
            ch1chongqixia1 = new System.Threading.Thread(CH1WriteChongQiXia1);
            ch1chongqixia1.IsBackground = true;
            ch1chongqixia1.Start();
            #endregion
        }
        public void CH1WriteChongQiXia1()
        {
            melsecFx.Write("M1058", true);
        }
        /// <summary>
        /// CH1 充气轴下2放料（开闭模）
        /// </summary>
        public void CH1ChongQiXia2()
        {
            #region 充气轴下
            // Clears M1058, undoing CH1ChongQiXia1.
            ch1chongqixia2 = new System.Threading.Thread(CH1WriteChongQiXia2);
            ch1chongqixia2.IsBackground = true;
            ch1chongqixia2.Start();
            #endregion
        }
        public void CH1WriteChongQiXia2()
        {
            melsecFx.Write("M1058", false);
        }
        /// <summary>
        /// CH2 花轨上1夹紧
        /// </summary>
        public void CH2HuaGuiShang1()
        {
            #region 花轨上
            // The CH2 fixture block follows the CH1 block in the same order on M1059 to M1066.
            // Each method ending in 1 sets its coil, and its partner ending in 2 clears it.
            ch2huaguishang1 = new System.Threading.Thread(CH2WriteHuaGuiShang1);
            ch2huaguishang1.IsBackground = true;
            ch2huaguishang1.Start();
            #endregion
        }
        public void CH2WriteHuaGuiShang1()
        {
            melsecFx.Write("M1059", true);
        }
        /// <summary>
        /// CH2 花轨上2松开
        /// </summary>
        public void CH2HuaGuiShang2()
        {
            #region 花轨上
            // Clears M1059, undoing CH2HuaGuiShang1.
            ch2huaguishang2 = new System.Threading.Thread(CH2WriteHuaGuiShang2);
            ch2huaguishang2.IsBackground = true;
            ch2huaguishang2.Start();
            #endregion
        }
        public void CH2WriteHuaGuiShang2()
        {
            melsecFx.Write("M1059", false);
        }
        /// <summary>
        /// CH2 花轨下1夹紧
        /// </summary>
        public void CH2HuaGuiXia1()
        {
            #region 花轨下
            // Sets M1060.
            ch2huaguixia1 = new System.Threading.Thread(CH2WriteHuaGuiXia1);
            ch2huaguixia1.IsBackground = true;
            ch2huaguixia1.Start();
            #endregion
        }
        public void CH2WriteHuaGuiXia1()
        {
            melsecFx.Write("M1060", true);
        }
        /// <summary>
        /// CH2 花轨下2松开
        /// </summary>
        public void CH2HuaGuiXia2()
        {
            #region 花轨下
            // Clears M1060.
            ch2huaguixia2 = new System.Threading.Thread(CH2WriteHuaGuiXia2);
            ch2huaguixia2.IsBackground = true;
            ch2huaguixia2.Start();
            #endregion
        }
        public void CH2WriteHuaGuiXia2()
        {
            melsecFx.Write("M1060", false);
        }
        /// <summary>
        /// CH2 测推上1伸出
        /// </summary>
        public void CH2CeTuiShang1()
        {
            #region 测推上
            // Sets M1061.
            ch2cetuishang1 = new System.Threading.Thread(CH2WriteCeTuiShang1);
            ch2cetuishang1.IsBackground = true;
            ch2cetuishang1.Start();
            #endregion
        }
        public void CH2WriteCeTuiShang1()
        {
            melsecFx.Write("M1061", true);
        }
        /// <summary>
        /// CH2 测推上2缩回
        /// </summary>
        public void CH2CeTuiShang2()
        {
            #region 测推上
            // Clears M1061.
            ch2cetuishang2 = new System.Threading.Thread(CH2WriteCeTuiShang2);
            ch2cetuishang2.IsBackground = true;
            ch2cetuishang2.Start();
            #endregion
        }
        public void CH2WriteCeTuiShang2()
        {
            melsecFx.Write("M1061", false);
        }
        /// <summary>
        /// CH2 测推下1伸出
        /// </summary>
        public void CH2CeTuiXia1()
        {
            #region 测推下
            // Sets M1062.
            ch2cetuixia1 = new System.Threading.Thread(CH2WriteCeTuiXia1);
            ch2cetuixia1.IsBackground = true;
            ch2cetuixia1.Start();
            #endregion
        }
        public void CH2WriteCeTuiXia1()
        {
            melsecFx.Write("M1062", true);
        }
        /// <summary>
        /// CH2 测推下2缩回
        /// </summary>
        public void CH2CeTuiXia2()
        {
            #region 测推上
            // Clears M1062, the same coil CH2CeTuiXia1 sets.
            ch2cetuixia2 = new System.Threading.Thread(CH2WriteCeTuiXia2);
            ch2cetuixia2.IsBackground = true;
            ch2cetuixia2.Start();
            #endregion
        }
        public void CH2WriteCeTuiXia2()
        {
            melsecFx.Write("M1062", false);
        }
        /// <summary>
        /// CH2 非真空上1吸料
        /// </summary>
        public void CH2FeiZhenShang1()
        {
            #region 非真空上
            // Sets M1063.
            ch2feizhenshang1 = new System.Threading.Thread(CH2WriteFeiZhenShang1);
            ch2feizhenshang1.IsBackground = true;
            ch2feizhenshang1.Start();
            #endregion
        }
        public void CH2WriteFeiZhenShang1()
        {
            melsecFx.Write("M1063", true);
        }
        /// <summary>
        /// CH2 非真空上2放料
        /// </summary>
        public void CH2FeiZhenShang2()
        {
            #region 非真空上
            // Clears M1063.
            ch2feizhenshang2 = new System.Threading.Thread(CH2WriteFeiZhenShang2);
            ch2feizhenshang2.IsBackground = true;
            ch2feizhenshang2.Start();
            #endregion
        }
        public void CH2WriteFeiZhenShang2()
        {
            melsecFx.Write("M1063", false);
        }
        /// <summary>
        /// CH2 非真空下1吸料
        /// </summary>
        public void CH2FeiZhenXia1()
        {
            #region 非真空下
            // Sets M1064.
            ch2feizhenxia1 = new System.Threading.Thread(CH2WriteFeiZhenXia1);
            ch2feizhenxia1.IsBackground = true;
            ch2feizhenxia1.Start();
            #endregion
        }
        public void CH2WriteFeiZhenXia1()
        {
            melsecFx.Write("M1064", true);
        }
        /// <summary>
        /// CH2 非真空下2放料
        /// </summary>
        public void CH2FeiZhenXia2()
        {
            #region 非真空下
            // Clears M1064.
            ch2feizhenxia2 = new System.Threading.Thread(CH2WriteFeiZhenXia2);
            ch2feizhenxia2.IsBackground = true;
            ch2feizhenxia2.Start();
            #endregion
        }
        public void CH2WriteFeiZhenXia2()
        {
            melsecFx.Write("M1064", false);
        }

        /// <summary>
        /// CH2 充气轴上1吸料（开闭模）
        /// </summary>
        public void CH2ChongQiShang1()
        {
            #region 充气轴上
            // Sets M1065.
            ch2chongqishang1 = new System.Threading.Thread(CH2WriteChongQiShang1);
            ch2chongqishang1.IsBackground = true;
            ch2chongqishang1.Start();
            #endregion
        }
        public void CH2WriteChongQiShang1()
        {
            melsecFx.Write("M1065", true);
        }
        /// <summary>
        /// CH2 充气轴上2放料（开闭模）
        /// </summary>
        public void CH2ChongQiShang2()
        {
            #region 充气轴上
            // Clears M1065.
            ch2chongqishang2 = new System.Threading.Thread(CH2WriteChongQiShang2);
            ch2chongqishang2.IsBackground = true;
            ch2chongqishang2.Start();
            #endregion
        }
        public void CH2WriteChongQiShang2()
        {
            melsecFx.Write("M1065", false);
        }
        /// <summary>
        /// CH2 充气轴下1吸料（开闭模）
        /// </summary>
        public void CH2ChongQiXia1()
        {
            #region 充气轴下
            // Sets M1066, the last coil of the CH2 fixture block.
            ch2chongqixia1 = new System.Threading.Thread(CH2WriteChongQiXia1);
            ch2chongqixia1.IsBackground = true;
            ch2chongqixia1.Start();
            #endregion
        }
        public void CH2WriteChongQiXia1()
        {
            melsecFx.Write("M1066", true);
        }
        /// <summary>
        /// CH2 充气轴下2放料（开闭模）
        /// </summary>
        public void CH2ChongQiXia2()
        {
            #region 充气轴下
            // Clears M1066, undoing CH2ChongQiXia1.
            ch2chongqixia2 = new System.Threading.Thread(CH2WriteChongQiXia2);
            ch2chongqixia2.IsBackground = true;
            ch2chongqixia2.Start();
            #endregion
        }
        public void CH2WriteChongQiXia2()
        {
            melsecFx.Write("M1066", false);
        }
        /// <summary>
        /// 安全门关
        /// </summary>
        public void SafetyDoorClose()
        {
            #region 安全门
            // SafetyDoorClose sets M2002 and SafetyDoorOpen clears it. Both store their thread in
            // the SafetyDoor field.
            SafetyDoor = new System.Threading.Thread(WriteSafetyDoorClose);
            SafetyDoor.IsBackground = true;
            SafetyDoor.Start();
            #endregion
        }
        public void WriteSafetyDoorClose()
        {
            melsecFx.Write("M2002", true);
        }
        /// <summary>
        /// 安全门开
        /// </summary>
        public void SafetyDoorOpen()
        {
            #region 安全门
            SafetyDoor = new System.Threading.Thread(WriteSafetyDoorOpen);
            SafetyDoor.IsBackground = true;
            SafetyDoor.Start();
            #endregion
        }
        public void WriteSafetyDoorOpen()
        {
            melsecFx.Write("M2002", false);
        }
        /// <summary>
        /// CH1插码过站
        /// </summary>
        public void CodePass()
        {
            #region 插码过站
            // Sets M3006, the coil ReadSignal reads into both 测试站与上位机通讯异常1 and 下料站与上位机通信异常1.
            // Nothing in this class clears it.
            codepass = new System.Threading.Thread(CH1WriteCodeTrue);
            codepass.IsBackground = true;
            codepass.Start();
            #endregion
        }
        public void CH1WriteCodeTrue()
        {
            melsecFx.Write("M3006", true);
        }
        /// <summary>
        /// CH1压合限位开
        /// </summary>
        public void CH1Press()
        {
            #region 压合限位开
            // Sets M3014. CH1YaheFalse is the method that clears it again.
            CH1PressError = new System.Threading.Thread(CH1PressWarning);
            CH1PressError.IsBackground = true;
            CH1PressError.Start();
            #endregion
        }
        public void CH1PressWarning()
        {
            melsecFx.Write("M3014", true);
        }
        /// <summary>
        /// CH2压合限位开
        /// </summary>
        public void CH2Press()
        {
            #region 压合限位开
            // Sets M3015. CH2YaheFalse is the method that clears it again.
            CH2PressError = new System.Threading.Thread(CH2PressWarning);
            CH2PressError.IsBackground = true;
            CH2PressError.Start();
            #endregion
        }
        public void CH2PressWarning()
        {
            melsecFx.Write("M3015", true);
        }
        /// <summary>
        /// 机台复位
        /// </summary>
        public void MachineReset()
        {
            #region 机台复位
            // Sets M3011. Write复位False is the only method here that clears it, so the coil stays
            // on until 复位False runs.
            reset = new System.Threading.Thread(WriteMachineReset);
            reset.IsBackground = true;
            reset.Start();
            #endregion
        }
        /// <summary>
        /// Reset, 复位False and start all share the reset thread field. Only the last started thread
        /// is referenced.
        /// </summary>
        public void WriteMachineReset()
        {
            melsecFx.Write("M3011", true);
        }
        
        public void 复位False()
        {
            #region 机台复位
            // Starts Write复位False to clear M3011, undoing MachineReset.
            reset = new System.Threading.Thread(Write复位False);
            reset.IsBackground = true;
            reset.Start();
            #endregion
        }

        /// <summary>
        /// Clears M3011, the reset coil that WriteMachineReset sets.
        /// </summary>
        public void Write复位False()
        {
            melsecFx.Write("M3011",false);
        }
        /// <summary>
        /// 机台启动
        /// </summary>
        public void MachineStart()
        {
            #region 机台启动
            // Sets M3010. Nothing in this class clears M3010, and ReadSignal reads the same coil
            // into 下料站上位机写入错误1.
            reset = new System.Threading.Thread(WriteMachineStart);
            reset.IsBackground = true;
            reset.Start();
            #endregion
        }
        public void WriteMachineStart()
        {
            melsecFx.Write("M3010", true);
        }

        /// <summary>
        /// 光栅开
        /// </summary>
        public void GratingOpen()
        {
            #region 光栅开
            // GratingOpen sets M308 and GratingClose clears it, both through the grating field.
            grating = new System.Threading.Thread(WriteGratingOpen);
            grating.IsBackground = true;
            grating.Start();
            #endregion
        }
        public void WriteGratingOpen()
        {
            melsecFx.Write("M308", true);
        }
        /// <summary>
        /// 光栅关
        /// </summary>
        public void GratingClose()
        {
            #region 光栅关
            grating = new System.Threading.Thread(WriteGratingClose);
            grating.IsBackground = true;
            grating.Start();
            #endregion
        }
        public void WriteGratingClose()
        {
            melsecFx.Write("M308", false);
        }
        /// <summary>
        /// 开始压合置位
        /// </summary>
        public void PressWarning()
        {
            #region 开始压合
            // The worker started here only clears M2108. Nothing in this class sets that coil.
            PressError = new System.Threading.Thread(WritePressWarning);
            PressError.IsBackground = true;
            PressError.Start();
            #endregion
        }
        public void WritePressWarning()
        {
            melsecFx.Write("M2108", false);
        }
        /// <summary>
        /// CH1蜂鸣器开
        /// </summary>
        public void CH1BeeOpen()
        {
            #region 蜂鸣器开
            // CH1BeeOpen sets M3110 and CH1BeeClose clears it.
            ch1bee = new System.Threading.Thread(WriteCH1BeeOpen);
            ch1bee.IsBackground = true;
            ch1bee.Start();
            #endregion
        }
        public void WriteCH1BeeOpen()
        {
            melsecFx.Write("M3110", true);
        }
        /// <summary>
        /// CH1蜂鸣器关
        /// </summary>
        public void CH1BeeClose()
        {
            #region 蜂鸣器关
            ch1bee = new System.Threading.Thread(WriteCH1BeeClose);
            ch1bee.IsBackground = true;
            ch1bee.Start();
            #endregion
        }
        public void WriteCH1BeeClose()
        {
            melsecFx.Write("M3110", false);
        }
        /// <summary>
        /// CH2蜂鸣器开
        /// </summary>
        public void CH2BeeOpen()
        {
            #region 蜂鸣器开
            // CH2BeeOpen sets M3111 and CH2BeeClose clears it.
            ch2bee = new System.Threading.Thread(WriteCH2BeeOpen);
            ch2bee.IsBackground = true;
            ch2bee.Start();
            #endregion
        }
        public void WriteCH2BeeOpen()
        {
            melsecFx.Write("M3111", true);
        }
        /// <summary>
        /// CH2蜂鸣器关
        /// </summary>
        public void CH2BeeClose()
        {
            #region 蜂鸣器关
            ch2bee = new System.Threading.Thread(WriteCH2BeeClose);
            ch2bee.IsBackground = true;
            ch2bee.Start();
            #endregion
        }
        public void WriteCH2BeeClose()
        {
            melsecFx.Write("M3111", false);
        }
        /// <summary>
        /// CH1吸真空开
        /// </summary>
        public void CH1VacuumTrue()
        {
            #region 吸真空开
            // CH1VacuumTrue sets M3012 and CH1VacuumFalse clears it. Both share the ch1 field with
            // the CH1 spot commands.
            ch1 = new System.Threading.Thread(WriteCH1VacuumTrue);
            ch1.IsBackground = true;
            ch1.Start();
            #endregion
        }
        public void WriteCH1VacuumTrue()
        {
            melsecFx.Write("M3012", true);
        }
        /// <summary>
        /// CH1吸真空关
        /// </summary>
        public void CH1VacuumFalse()
        {
            #region 吸真空关
            ch1 = new System.Threading.Thread(WriteCH1VacuumFalse);
            ch1.IsBackground = true;
            ch1.Start();
            #endregion
        }
        public void WriteCH1VacuumFalse()
        {
            melsecFx.Write("M3012", false);
        }
        /// <summary>
        /// ch1spot开启
        /// </summary>
        public void CH1SpotRun()
        {
            #region spot开启
            // Sets M3000. Nothing in this class clears it.
            ch1 = new System.Threading.Thread(WriteCH1SpotRun);
            ch1.IsBackground = true;
            ch1.Start();
            #endregion
        }
        public void WriteCH1SpotRun()
        {
            melsecFx.Write("M3000", true);
        }
        /// <summary>
        /// ch1spot正常
        /// </summary>
        public void CH1SpotOK()
        {
            #region spot正常
            // CH1SpotOK sets M3002 and CH1SpotNG clears that same coil, so the OK or NG result is
            // carried by one bit's state.
            ch1 = new System.Threading.Thread(WriteCH1SpotOK);
            ch1.IsBackground = true;
            ch1.Start();
            #endregion
        }
        public void WriteCH1SpotOK()
        {
            melsecFx.Write("M3002", true);
        }

        /// <summary>
        /// ch1spot异常
        /// </summary>
        public void CH1SpotNG()
        {
            #region spot异常
            ch1 = new System.Threading.Thread(WriteCH1SpotNG);
            ch1.IsBackground = true;
            ch1.Start();
            #endregion
        }
        public void WriteCH1SpotNG()
        {
            melsecFx.Write("M3002", false);
        }
        /// <summary>
        /// These are the values CH1_WritePress sends to D100 and D101. They must be assigned before
        /// CH1WritePress. Because the thread reads them only when it runs, an assignment made just
        /// after the call may still be picked up.
        /// </summary>
        public short ch1plcpress1;
        public short ch1plcpress2;
        /// <summary>
        /// CH1压合报警信号
        /// </summary>
        public void CH1WritePress()
        {
            #region CH1压合报警信号
            // Starts CH1_WritePress in ch1press and returns before either register is written.
            ch1press = new System.Threading.Thread(CH1_WritePress);
            ch1press.IsBackground = true;
            ch1press.Start();
            #endregion
        }
        public void CH1_WritePress()
        {
            // There are two separate writes, so the PLC can see D100 updated before D101. Neither
            // result is checked.
            melsecFx.Write("D100", ch1plcpress1);
            melsecFx.Write("D101", ch1plcpress2);
        }
        /// <summary>
        /// CH2吸真空开
        /// </summary>
        public void CH2VacuumTrue()
        {
            #region 吸真空开
            // CH2VacuumTrue sets M3013 and CH2VacuumFalse clears it, both through ch2.
            ch2 = new System.Threading.Thread(WriteCH2VacuumTrue);
            ch2.IsBackground = true;
            ch2.Start();
            #endregion
        }
        public void WriteCH2VacuumTrue()
        {
            melsecFx.Write("M3013", true);
        }
        /// <summary>
        /// CH2吸真空关
        /// </summary>
        public void CH2VacuumFalse()
        {
            #region 吸真空关
            ch2 = new System.Threading.Thread(WriteCH2VacuumFalse);
            ch2.IsBackground = true;
            ch2.Start();
            #endregion
        }
        public void WriteCH2VacuumFalse()
        {
            melsecFx.Write("M3013", false);
        }
        /// <summary>
        /// ch2spot开启
        /// </summary>
        public void CH2SpotRun()
        {
            #region spot开启
            // Sets M3001. Nothing in this class clears it.
            ch2 = new System.Threading.Thread(WriteCH2SpotRun);
            ch2.IsBackground = true;
            ch2.Start();
            #endregion
        }
        public void WriteCH2SpotRun()
        {
            melsecFx.Write("M3001", true);
        }
        /// <summary>
        /// ch2spot正常
        /// </summary>
        public void CH2SpotOK()
        {
            #region spot正常
            // CH2SpotOK sets M3003 and CH2SpotNG clears the same coil.
            ch2 = new System.Threading.Thread(WriteCH2SpotOK);
            ch2.IsBackground = true;
            ch2.Start();
            #endregion
        }
        public void WriteCH2SpotOK()
        {
            melsecFx.Write("M3003", true);
        }

        /// <summary>
        /// ch2spot异常
        /// </summary>
        public void CH2SpotNG()
        {
            #region spot异常
            ch2 = new System.Threading.Thread(WriteCH2SpotNG);
            ch2.IsBackground = true;
            ch2.Start();
            #endregion
        }
        public void WriteCH2SpotNG()
        {
            melsecFx.Write("M3003", false);
        }
        /// <summary>
        /// These are the values CH2_WritePress sends to D102 and D103. They follow the same timing
        /// rule as ch1plcpress1 and ch1plcpress2.
        /// </summary>
        public short ch2plcpress1;
        public short ch2plcpress2;
        /// <summary>
        /// CH2压合报警信号
        /// </summary>
        public void CH2WritePress()
        {
            #region CH2压合报警信号
            ch2press = new System.Threading.Thread(CH2_WritePress);
            ch2press.IsBackground = true;
            ch2press.Start();
            #endregion
        }
        public void CH2_WritePress()
        {
            // Like CH1_WritePress, this is two independent writes with unchecked results.
            melsecFx.Write("D102", ch2plcpress1);
            melsecFx.Write("D103", ch2plcpress2);
        }
        /// <summary>
        /// CH1电池测试完成信号
        /// </summary>
        public void CH1TestEnd()
        {
            #region CH1 电池测试完成信号
            // CH1TestEnd sets M3008 and CH2TestEnd sets M3009, both through the testend field.
            // Nothing in this class clears either coil.
            testend = new System.Threading.Thread(CH1_TestEnd);
            testend.IsBackground = true;
            testend.Start();
            #endregion
        }
        public void CH1_TestEnd()
        {
            melsecFx.Write("M3008", true);
        }
        /// <summary>
        /// CH2电池测试完成信号
        /// </summary>
        public void CH2TestEnd()
        {
            #region CH2 电池测试完成信号
            testend = new System.Threading.Thread(CH2_TestEnd);
            testend.IsBackground = true;
            testend.Start();
            #endregion
        }
        public void CH2_TestEnd()
        {
            melsecFx.Write("M3009", true);
        }
        /// <summary>
        /// CH1电池测试请求压合重启
        /// </summary>
        public void CH1PressingRestart()
        {
            #region  CH1 电池测试请求压合重启
            // CH1PressingRestart clears M2340 and CH2PressingRestart clears M2341.
            pressing = new System.Threading.Thread(CH1_PressingRestart);
            pressing.IsBackground = true;
            pressing.Start();
            #endregion
        }
        public void CH1_PressingRestart()
        {
            melsecFx.Write("M2340", false);
        }
        /// <summary>
        /// CH2电池测试请求压合重启
        /// </summary>
        public void CH2PressingRestart()
        {
            #region CH2 电池测试请求压合重启
            pressing = new System.Threading.Thread(CH2_PressingRestart);
            pressing.IsBackground = true;
            pressing.Start();
            #endregion
        }
        public void CH2_PressingRestart()
        {
            melsecFx.Write("M2341", false);
        }
        /// <summary>
        /// CH1电池测试请求压合重启
        /// </summary>
        public void CH1PressingEnd()
        {
            #region  CH1 电池测试请求压合重启
            // CH1PressingEnd clears M3112 and CH2PressingEnd clears M3113, both on the shared
            // pressing field.
            pressing = new System.Threading.Thread(CH1_PressingEnd);
            pressing.IsBackground = true;
            pressing.Start();
            #endregion
        }
        public void CH1_PressingEnd()
        {
            melsecFx.Write("M3112", false);
        }
        /// <summary>
        /// CH2电池测试请求压合重启
        /// </summary>
        public void CH2PressingEnd()
        {
            #region CH2 电池测试请求压合重启
            pressing = new System.Threading.Thread(CH2_PressingEnd);
            pressing.IsBackground = true;
            pressing.Start();
            #endregion
        }
        public void CH2_PressingEnd()
        {
            melsecFx.Write("M3113", false);
        }
        /// <summary>
        /// CH1电感值异常信号
        /// </summary>
        public void CH1RingWarning()
        {
            #region  CH1 电感值异常信号
            // Clears M3004, the same coil WriteSpotStart sets.
            ring = new System.Threading.Thread(CH1_RingWarning);
            ring.IsBackground = true;
            ring.Start();
            #endregion
        }
        public void CH1_RingWarning()
        {
            melsecFx.Write("M3004", false);
        }
        /// <summary>
        /// CH2电感值异常信号
        /// </summary>
        public void CH2RingWarning()
        {
            #region  CH2 电感值异常信号
            // Clears M3005 for CH2. Nothing in this class sets that coil.
            ring = new System.Threading.Thread(CH2_RingWarning);
            ring.IsBackground = true;
            ring.Start();
            #endregion
        }
        public void CH2_RingWarning()
        {
            melsecFx.Write("M3005", false);
        }
        /// <summary>
        /// Filled asynchronously from D720 (CH1) and D721 (CH2) by the two read commands below.
        /// Each takes the read's Content without checking IsSuccess.
        /// </summary>
        public short CH1PressTime;
        public short CH2PressTime;
        /// <summary>
        /// CH1读取压合时间
        /// </summary>
        public void ReadCH1PressTime()
        {
            #region  CH1 读取压合时间
            // Returns before the read happens, so CH1PressTime should be read only after the
            // worker thread has had time to finish.
            pressingtime = new System.Threading.Thread(CH1_PressTime);
            pressingtime.IsBackground = true;
            pressingtime.Start();

            #endregion
        }
        public void CH1_PressTime()
        {
            // Reads D720 as a signed 16-bit word, which fits the short field exactly.
            CH1PressTime = melsecFx.ReadInt16("D720").Content;
        }
        /// <summary>
        /// CH2读取压合时间
        /// </summary>
        public void ReadCH2PressTime()
        {
            #region  CH2 读取压合时间
            // Starts CH2_PressTime in the same pressingtime field the CH1 read uses.
            pressingtime = new System.Threading.Thread(CH2_PressTime);
            pressingtime.IsBackground = true;
            pressingtime.Start();

            #endregion
        }
        public void CH2_PressTime()
        {
            // Reads D721 into CH2PressTime as a signed 16-bit word.
            CH2PressTime = melsecFx.ReadInt16("D721").Content;
        }
        /// <summary>
        /// 开启spot
        /// </summary>
        public void SpotStart()
        {
            #region  开启spot
            // Sets M3004. CH1RingWarning is the method that clears it.
            spot = new System.Threading.Thread(WriteSpotStart);
            spot.IsBackground = true;
            spot.Start();

            #endregion
        }
        public void WriteSpotStart()
        {
            melsecFx.Write("M3004", true);
        }

        /// <summary>
        /// 压合报警解除信号
        /// </summary>
        public void CH1YaheFalse()
        {
            #region  压合报警解除信号
            // Clears M3014, the coil CH1Press sets.
            yahe = new System.Threading.Thread(WriteCH1YaheFalse);
            yahe.IsBackground = true;
            yahe.Start();
            #endregion
        }
        public void WriteCH1YaheFalse()
        {
            melsecFx.Write("M3014", false);
        }
        /// <summary>
        /// 压合报警解除信号
        /// </summary>
        public void CH2YaheFalse()
        {
            #region  压合报警解除信号
            // Clears M3015, the coil CH2Press sets.
            yahe = new System.Threading.Thread(WriteCH2YaheFalse);
            yahe.IsBackground = true;
            yahe.Start();
            #endregion
        }
        public void WriteCH2YaheFalse()
        {
            melsecFx.Write("M3015", false);
        }
        public void ReadCodeFalse()
        {
            #region  MES写入
            // Clears M3120. Nothing in this class sets it.
            readfalse = new System.Threading.Thread(WriteReadCodeFalse);
            readfalse.IsBackground = true;
            readfalse.Start();
            #endregion

        }
        public void WriteReadCodeFalse()
        {
            melsecFx.Write("M3120", false);
        }
        /// <summary>
        ///CH1预扫置flase
        /// </summary>
        public void CH1ReadyCodeFalse()
        {
            #region  MES写入
            // Clears M5320. CH2ReadyCodeFalse clears M5321, and ReadyCodeFalse clears M5322.
            readyfalse = new System.Threading.Thread(WriteCH1ReadyCodeFalse);
            readyfalse.IsBackground = true;
            readyfalse.Start();
            #endregion
        }
        public void WriteCH1ReadyCodeFalse()
        {
            melsecFx.Write("M5320", false);
        }

        /// <summary>
        /// CH2预扫置flase
        /// </summary>
        public void CH2ReadyCodeFalse()
        {
            #region  MES写入
            // Clears M5321 on the shared readyfalse field, so only the last pre-scan clear thread
            // is referenced.
            readyfalse = new System.Threading.Thread(WriteCH2ReadyCodeFalse);
            readyfalse.IsBackground = true;
            readyfalse.Start();
            #endregion
        }
        public void WriteCH2ReadyCodeFalse()
        {
            melsecFx.Write("M5321", false);
        }
    }
}
