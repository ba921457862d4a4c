/*
 * Runs two leak-test channels over TCP using hex frames shaped like Modbus RTU, with slave address
 * 01 for CH1 and 02 for CH2. IsRun_Tick sends one CH1 request chosen by ch1step and sets ch1stage
 * to the parser that should read the reply. TCP_DataReceived moves each reply onto the UI thread,
 * puts it in the channel's receive box and calls CH1Stagenum or CH2Stagenum. The parser decodes
 * the reply, updates labels and advances the step; once a result is finished it updates INI
 * counters, records the result through MES or offline CSV, and returns to standby polling.
 * TCPIsConnect and TCP_Messagebox start and stop polling as the connection changes,
 * ProgressBarRun_Tick fills the bars, and dianjianData and TestokData write a parameter block.
 */
using EasyModbus;
using HslCommunication.ModBus;
using Microsoft.Win32;
using Newtonsoft.Json;
using WELNOVIA.Net;
using Spire.Xls;
using Sunny.UI;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Timer = System.Windows.Forms.Timer;

namespace WELNOVIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Error callback for channel 1 or 2. It marks the channel NG, stops its polling timer and
        /// clears its progress flag, then shows and logs the message. Control.Invoke is
        /// synchronous, so the calling thread waits until the message box is closed. A CH other
        /// than 1 or 2 still shows and logs the error but changes no channel.
        /// </summary>
        public void TCP_Messagebox(string error, int CH)
        {
            // All control access happens inside Invoke, so this method can be called from a thread
            // other than the UI thread.
            this.Invoke(new Action(() =>
            {
                if (CH == 1)
                {
                    CH1TCP.Text = "NG";
                    CH1TCP.ForeColor = Color.Red;
                    CH1IsRun.Stop();
                    // Clearing the flag lets ProgressBarRun_Tick see that this channel no longer
                    // needs its bar advanced.
                    CHXProBarFlag[1] = 0;
                    // ProBarRun is stopped outright here, so the other channel's bar also stops
                    // moving until some code starts ProBarRun again.
                    ProBarRun.Stop();
                }

                if (CH == 2)
                {
                    CH2TCP.Text = "NG";
                    CH2TCP.ForeColor = Color.Red;
                    CH2IsRun.Stop();
                    CHXProBarFlag[2] = 0;
                    ProBarRun.Stop();
                }

                MessageBox.Show(error);
                // The warning row uses the same timestamp format as the test start and end stamps
                // elsewhere in this form.
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", error);

            }));
        }

        /// <summary>
        /// Connection-state callback. When channel 1 connects, polling starts at 500 ms with no
        /// further check. Channel 2 starts its timer only if ch2client also reports IsConnect. On
        /// disconnect only the label turns red: the timers keep running, but IsRun_Tick sends
        /// nothing while the client is not connected.
        /// </summary>
        public void TCPIsConnect(bool IsConn, int CH)
        {
            this.Invoke(new Action(() =>
            {
                if (CH == 1)
                {
                    if (IsConn)
                    {
                        CH1TCP.Text = "OK";
                        CH1TCP.ForeColor = System.Drawing.Color.Green;
                        // Each tick of the polling timer sends a single request, so 500 ms is also
                        // the fastest rate at which the stage machine can advance.
                        CH1IsRun.Interval = 500;
                        CH1IsRun.Start();
                    }
                    else
                    {
                        CH1TCP.Text = "NG";
                        CH1TCP.ForeColor = System.Drawing.Color.Red;
                    }
                }

                if (CH == 2)
                {
                    if (IsConn)
                    {
                        CH2TCP.Text = "OK";
                        CH2TCP.ForeColor = System.Drawing.Color.Green;
                        // The OK label is shown even when this check fails; in that case the CH2
                        // timer is simply not started.
                        if (ch2client.IsConnect)
                        {
                            CH2IsRun.Interval = 500;
                            CH2IsRun.Start();
                        }
                    }
                    else
                    {
                        CH2TCP.Text = "NG";
                        CH2TCP.ForeColor = System.Drawing.Color.Red;
                    }
                }

            }));
        }

        /// <summary>
        /// Receive callback. The parsers read the reply back from the receive text box, not from
        /// the text parameter, so the box must be filled before CH1Stagenum or CH2Stagenum runs.
        /// </summary>
        public void TCP_DataReceived(string text, int CH)
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    if (CH == 1)
                    {
                        // Clearing first means the box holds only the latest reply; the parsers
                        // treat its whole content as one frame.
                        CH1ReceiveText.Clear();
                        CH1ReceiveText.Text = text;
                        CH1Stagenum();
                    }

                    if (CH == 2)
                    {
                        CH2ReceiveText.Clear();
                        CH2ReceiveText.Text = text;
                        CH2Stagenum();
                    }
                }));
            }
            catch (Exception ex)
            {
                // Invoke rethrows exceptions from the delegate on the calling thread, so this
                // catch also covers UI failures such as a disposed form. The parsers catch their
                // own errors first.
                MessageBox.Show("TCP信息接收:" + ex.Message);
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "TCP信息接收:" + ex.Message);
            }
        }

        /// <summary>
        /// Decodes the latest CH1 reply according to ch1stage, which IsRun_Tick sets to match the
        /// request it just sent. Stage 7 expects the write-coil echo, stage 1 the start coil, stage
        /// 2 the parameter block, stage 3 the live result, stage 5 the cleared coil after a
        /// finished test, and stage 6 the buzzer coil. Stages 0 and 4 only restart polling. Any
        /// other value, such as 10, matches no case, so the reply is ignored.
        /// </summary>
        private void CH1Stagenum()
        {
            try
            {
                switch (ch1stage)
                {
                    case 7: // 如果收到机台内部的主轴复位指令(0105 0000 FF00),机台就处于复位运行状态
                        {
                            string re_text1 = CH1ReceiveText.Text;
                            // The first eight characters must be slave 01, function 05 and coil
                            // address 0000, which is the echo of the "01 05 00 00 FF 00" request
                            // sent at step 0. The length check keeps Substring from throwing on
                            // short replies.
                            if (re_text1.Length > 8 && re_text1.Substring(0, 8) == "01050000")
                            {
                                // Resetting ch1write arms the record-once block in stage 5 for
                                // this new test.
                                ch1write = 0;
                                ch1step = 2; // 读取当前测试参数
                                CH1Status.ForeColor = Color.Green;
                                CH1Status.Text = "准备";
                                //计时启动
                                CH1teststart = DateTime.Now.Ticks;
                                // CH1teststart is later subtracted from CH1testend in stage 5 to
                                // give CH1Testtime.
                                CH1starttimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                CH1Tlight.Text = "";
                                CH1BigLeak.Text = "";
                                CH1SmallLeak.Text = "";
                                CH1LeakPress.Text = "";
                                // With ch1readpara false, stage 2 starts the progress bar and
                                // moves on to step 3 once the parameters arrive.
                                ch1readpara = false;
                                ChkINMsg.Text = "";
                                CH1progressBar.Value = 0;
                                // In either GRR mode the MES status text is kept; otherwise it is
                                // cleared for the new test.
                                if (grr.CH1GRR || grr.DoubleGRR)
                                {

                                }
                                else
                                {
                                    CH1MESStatus.Text = "";
                                }
                            }
                       }
                        break;
                    // Stage 0 leaves ch1step unchanged. It only restarts 500 ms polling and
                    // switches the parser to the start-coil check.
                    case 0:
                        CH1IsRun.Interval = 500;
                        CH1IsRun.Start();
                        ch1stage = 1;
                        break;
                    case 1:
                        //查看机台内部是否是启动状态
                        {
                            string re_text1 = CH1ReceiveText.Text;
                            // Characters 2 to 7 hold the function code 01, the byte count 01 and
                            // the coil byte, so the slave address is skipped. A reply starting
                            // "01010101" means the start coil is set; "01010100" only shows
                            // standby and leaves the step at 1.
                            if (re_text1.Length > 8 && re_text1.Substring(2, 6) == "010101")
                            {
                                ch1write = 0;
                                ch1step = 2;//读取当前测试参数
                                CH1Status.ForeColor = Color.Green;
                                CH1Status.Text = "启动";
                                // DaoJiShi is started only on this start-coil path, not on the
                                // stage 7 reset path.
                                DaoJiShi.Start();
                                //计时启动
                                CH1teststart = DateTime.Now.Ticks;
                                CH1starttimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                // The scanned code is copied here at start, because CH1Code is
                                // cleared again in stage 5.
                                MesCh1Code = CH1Code.Text;
                                CH1Tlight.Text = "";
                                CH1BigLeak.Text = "";
                                CH1SmallLeak.Text = "";
                                CH1LeakPress.Text = "";
                                ch1readpara = false;
                                CH1progressBar.Value = 0;
                                if (grr.CH1GRR || grr.DoubleGRR)
                                {

                                }
                                else
                                {
                                    CH1MESStatus.Text = "";
                                }
                            }
                            else if (re_text1.Length > 8 && re_text1.Substring(2, 6) == "010100")
                                CH1Status.Text = "待机";
                        }
                        break;
                    case 2:
                        {
                            // 读取参数过程
                            string re_text2 = CH1ReceiveText.Text;
                            // 126 hex characters make 63 bytes. That fits a function-03 reply to
                            // the 29 (0x1D) registers read at step 2: slave, function, byte count
                            // 58, the data and a two-byte CRC. Any other reply leaves ch1step at
                            // 2, so the same request repeats on the next tick.
                            if (re_text2.Length == 126 && re_text2.Substring(2, 2) == "03")//读取参数回复的数据
                            {
                                ch1params = comm.ReadParams(re_text2);
                                // The bar's maximum comes from the decoded parameters;
                                // ProgressBarRun_Tick then adds 2 per tick up to this limit.
                                CH1progressBar.Maximum = ch1params.progressBar_value;// 将进度条设置为全检时间
                                // When ch1readpara is true, the parameters are still stored but
                                // the step stays at 2 and the bar is not started.
                                if (ch1readpara == false)
                                {
                                    CHXProBarFlag[1] = 1;// 开启测试进度条
                                    ProBarRun.Start();
                                    CH1IsRun.Interval = 500;
                                    CH1IsRun.Start();
                                    ch1step = 3;//读取当前测试结果
                                }
                            }
                        }
                        break;
                    case 3:  // 如果机台在运行，则查看机台的状态
                        {
                            string re_text3 = CH1ReceiveText.Text;
                            // 110 hex characters make 55 bytes, which fits the reply to the 25
                            // (0x19) registers read at step 3: 50 data bytes plus slave, function,
                            // byte count and CRC.
                            if (re_text3.Length == 110 && re_text3.Substring(2, 2) == "03")//读取数据回复的数据
                            {
                                // The test counts as finished only when the decoded Result text
                                // contains OK or NG; empty or other text keeps polling at step 3.
                                ch1result = comm.ReadLeak(re_text3);
                                CH1LeakPress.Text = ch1result.LeakPressure;
                                CH1SmallLeak.Text = ch1result.SmallLeak;
                                CH1BigLeak.Text = ch1result.BigLeak;
                                CH1Tlight.Text = ch1result.Result;
                                if (CH1Tlight.Text.Contains("NG"))
                                {
                                    CH1Tlight.ForeColor = System.Drawing.Color.Red;
                                }
                                else if (CH1Tlight.Text.Contains("OK"))
                                {
                                    CH1Tlight.ForeColor = System.Drawing.Color.Green;
                                }
                                // Characters 8 and 9 are the second data byte, the low byte of the
                                // first register, and are used as the phase code. Going by the
                                // labels, 01 is prepare, 02 fill, 03 balance, 04 detect, 05
                                // exhaust and 00 standby. Completion is checked only in phases 05
                                // and 00, so an OK shown during another phase does not end the
                                // test.
                                if (re_text3.Substring(8, 2) == "05" || re_text3.Substring(8, 2) == "00")//排气
                                {
                                    if (re_text3.Substring(8, 2) == "05")
                                    {
                                        CH1Status.Text = "排气";
                                    }

                                    // 如果机台的测试结果包含了OK或者NG字样，则表示测试完成了
                                    if (CH1Tlight.Text.Contains("OK") || CH1Tlight.Text.Contains("NG"))
                                    {
                                        // 表示该使能信号位
                                        ch1step = 4;// 发送一次清零使能信号位
                                        // The bar is stopped and filled at this point, so it shows
                                        // complete even if its timer had not reached the maximum.
                                        CHXProBarFlag[1] = 0;
                                        CH1progressBar.Value = CH1progressBar.Maximum;// 将进度条充满
                                    }
                                }
                                else if (re_text3.Substring(8, 2) == "04")
                                {
                                    CH1Status.Text = "检测";
                                }
                                else if (re_text3.Substring(8, 2) == "01")
                                {
                                    CH1Status.Text = "准备";
                                }
                                else if (re_text3.Substring(8, 2) == "02")
                                {
                                    CH1Status.Text = "充气";
                                }
                                else if (re_text3.Substring(8, 2) == "03")
                                {
                                    CH1Status.Text = "平衡";
                                }
                                else if (re_text3.Substring(8, 2) == "00")
                                    CH1Status.Text = "待机";
                            }
                        }
                        break;
                    // Stage 4 sends nothing. It restarts polling and moves the parser to stage 5,
                    // the cleared-coil check.
                    case 4:
                        // 如果是PASS/NG状态，需要停止进度条的更新
                        CH1IsRun.Interval = 500;
                        CH1IsRun.Start();
                        ch1stage = 5;
                        break;
                    case 5:
                        #region 清除测试结果数据
                        {
                            string sd_text1 = CH1ReceiveText.Text;
                            // Characters 6 and 7 are the coil data byte of a function-01 reply; 00
                            // means the instrument has cleared the coil read at steps 4 and 5.
                            if (sd_text1.Length > 8 && sd_text1.Substring(6, 2) == "00")
                            {
                                CH1ClearCode = "1";// 机台信号状态，表示仪表已经收到信号了
                                // The code goes into CH1codeKu if that slot is empty, and
                                // otherwise into CH1_1codeKu, so two codes can be held at once.
                                if (CH1codeKu == "")
                                {
                                    CH1codeKu = CH1Code1.Text;
                                }
                                else
                                {
                                    CH1_1codeKu = CH1Code1.Text;
                                }

                                // ch1write lets counting and recording run once per test; it is
                                // reset to 0 only in stages 7 and 1. Later cleared replies skip
                                // this block and only reset the channel to standby.
                                if (ch1write == 0)
                                {
                                    Uph();
                                    //CH1列表数量增加                                    
                                    ConfigINI _MachineModel = new ConfigINI("Model", f1.machine);

                                    // An empty INI value counts as 0. A non-numeric value makes
                                    // int.Parse throw before ch1write is set, so the catch below
                                    // reports it and the same record is tried again on the next
                                    // cleared reply.
                                    string _CH1SumString = _MachineModel.IniReadValue("JS", "CH1Sum");
                                    if (_CH1SumString == "")
                                    {
                                        CH1Sum = 0;
                                    }
                                    else
                                    {
                                        CH1Sum = int.Parse(_CH1SumString);
                                    }

                                    // The total is raised only while MES is online, but it is
                                    // written back to the INI file in both modes.
                                    if (MESCHK.Text != "MES离线")
                                    {
                                        CH1Sum++;
                                    }
                                    _MachineModel.IniWriteValue("JS", "CH1Sum", CH1Sum.ToString());

                                    ch1write = 1;
                                    ch1readpressng = true;
                                    //CH1结束时间
                                    CH1testend = DateTime.Now.Ticks;
                                    //测试结束时间
                                    CH1endtimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                    // Both tick counts are in 100 ns units. Duration makes the
                                    // difference positive: start 0 and end 35,000,000 ticks give
                                    // 3.5 seconds.
                                    TimeSpan st = new TimeSpan(CH1teststart);
                                    TimeSpan et = new TimeSpan(CH1testend);
                                    TimeSpan t = et.Subtract(st).Duration();
                                    CH1Testtime = t.TotalSeconds;
                                    // NG is tested before OK, so a result text that contains both
                                    // counts as FAIL.
                                    if (CH1Tlight.Text.Contains("NG"))
                                    {
                                        CH1jieguo = "FAIL";
                                        // In offline mode only the offline CSV is written; the
                                        // product counters and MES checkout are skipped.
                                        if (MESCHK.Text == "MES离线")
                                        {
                                            // These OK and NG branches are empty and change
                                            // nothing.
                                            if (CH1Tlight.Text.Contains("OK"))
                                            {
                                            }
                                            else if (CH1Tlight.Text.Contains("NG"))
                                            {
                                            }
                                            AddCSVLiXian(1, false);
                                        }
                                        else
                                        {
                                            // The product and fail counters change only when a
                                            // code was scanned for this test.
                                            if (CH1Code.Text.Length > 0)
                                            {
                                                CH1Product++;
                                                CH1FailNum++;
                                                WriteCH1ProductCount();
                                            }

                                            // Online FAIL records are written in this order: MES
                                            // checkout, then CreateFile, then the CSV.
                                            AddGhMES_CheckOut(1);

                                            CreateFile(1, false);

                                            AddCSV(1, false);
                                        }
                                        Display(1);
                                        // Both result branches return to step 1 and stage 1, so
                                        // the next tick polls the start coil.
                                        ch1step = 1;// 读取机台的开始/待机标志
                                        ch1stage = 1;// 接收发送RTU色标返回指令做准备
                                        CH1Status.ForeColor = Color.Black;
                                        CH1Status.Text = "待机";
                                    }
                                    else if (CH1Tlight.Text.Contains("OK"))
                                    {
                                        CH1jieguo = "PASS";
                                        // This count call runs before the mode check, so in online
                                        // mode with a scanned code it runs twice.
                                        WriteCH1ProductCount();
                                        if (MESCHK.Text == "MES离线")
                                        {

                                            if (CH1Tlight.Text.Contains("OK"))
                                            {
                                            }
                                            else if (CH1Tlight.Text.Contains("NG"))
                                            {
                                            }
                                            AddCSVLiXian(1, true);

                                        }
                                        else
                                        {
                                            // CH1PASS is read from the INI file like CH1Sum; an
                                            // empty value counts as 0. It is raised and written
                                            // only in online mode.
                                            string _CH1PASSString = _MachineModel.IniReadValue("JS", "CH1PASS");
                                            if (_CH1PASSString == "")
                                            {
                                                CH1PASS = 0;
                                            }
                                            else
                                            {
                                                CH1PASS = int.Parse(_CH1PASSString);
                                            }
                                            CH1PASS++;
                                            _MachineModel.IniWriteValue("JS", "CH1PASS", CH1PASS.ToString());
                                            CH1jieguo = "PASS";
                                            if (CH1Code.Text.Length > 0)
                                            {
                                                CH1Product++;
                                                CH1PassNum++;
                                                WriteCH1ProductCount();
                                            }

                                            AddGhMES_CheckOut(1);

                                            CreateFile(1, false);

                                            AddCSV(1, true);

                                        }
                                        Display(1);
                                        ch1step = 1;// 读取机台的开始/待机标志
                                        ch1stage = 1;// 接收发送RTU色标返回指令做准备
                                        CH1Status.ForeColor = Color.Black;
                                        CH1Status.Text = "待机";
                                    }

                                }
                                // This reset runs on every cleared-coil reply, even when ch1write
                                // was already 1. It clears the code, restarts 500 ms polling and
                                // returns to step 1.
                                CH1Code.Text = "";
                                MesCh1Code = "";
                                CH1IsRun.Interval = 500;
                                CH1IsRun.Start();
                                ch1step = 1;// 读取机台的开始/待机标志
                                CH1Status.Text = "待机";
                                CH1Status.ForeColor = Color.Black;
                                // CH1ClearCode is "1" once the cleared coil is seen and "2" once
                                // the channel is back in standby.
                                CH1ClearCode = "2";
                            }
                            break;
                        }
                    #endregion
                    case 6:
                        {
                            // 获取机台内部的蜂鸣器状态
                            string bp_str = CH1ReceiveText.Text;
                            // Coil byte 01 means the buzzer is on. Any other reply, including a
                            // short one, sets ChkBee to false.
                            if (bp_str.Length > 8 && bp_str.Substring(6, 2) == "01")//蜂鸣器打开状态
                            {
                                ch1params.ChkBee = true;

                            }
                            else
                            {
                                ch1params.ChkBee = false;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the status line, to ShowMessage and to the warning table, while the
                // stage and step stay as they were.
                ChkINMsg.Text = ex.Message;
                ShowMessage("CH1-1收发：" + ex.Message, 2);

                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "CH1-1收发：" + ex.Message);
            }
        }

        //2通道
        private void CH2Stagenum()
        {
            // Channel 2 works like CH1Stagenum but is driven by ch2stage and ch2step, with slave
            // address 02 in the replies. Errors here are only logged and shown on the status line.
            try
            {
                // Unlike CH1 there is no stage 0 case. Stage 4 restarts the CH2 timer at 300 ms,
                // and stage 2 sets it to 250 ms.
                switch (ch2stage)
                {
                    case 7: // 如果收到机台内部的主轴复位指令,机台就处于复位运行状态
                        {
                            string re_text1 = CH2ReceiveText.Text;
                            // This is the same echo check as CH1 but with slave address 02;
                            // ch2step is set to 2 only after the display has been cleared.
                            if (re_text1.Length > 8 && re_text1.Substring(0, 8) == "02050000")
                            {
                                ch2write = 0;
                                CH2Status.ForeColor = Color.Green;
                                CH2Status.Text = "准备";
                                //计时启动
                                CH2teststart = DateTime.Now.Ticks;
                                CH2starttimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                CH2Tlight.Text = "";
                                CH2BigLeak.Text = "";
                                CH2SmallLeak.Text = "";
                                CH2LeakPress.Text = "";
                                if (grr.CH2GRR || grr.DoubleGRR)
                                {

                                }
                                else
                                {
                                    CH2MESStatus.Text = "";
                                }
                                ch2readpara = false;
                                CH2progressBar.Value = 0;
                                ch2step = 2;// 读取当前测试参数
                            }
                            break;
                        }
                    case 1:
                        //查看机台的状态是否正确
                        {
                            string re_text1 = CH2ReceiveText.Text;
                            // Characters 2 to 7 leave out the slave address, so the same "010101"
                            // check works for slave 02.
                            if (re_text1.Length > 8 && re_text1.Substring(2, 6) == "010101")
                            {
                                ch2write = 0;
                                CH2Status.ForeColor = Color.Green;
                                CH2Status.Text = "启动";
                                //计时启动
                                CH2teststart = DateTime.Now.Ticks;
                                CH2starttimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                CH2Tlight.Text = "";
                                CH2BigLeak.Text = "";
                                CH2SmallLeak.Text = "";
                                CH2LeakPress.Text = "";
                                MesCh2Code = CH2Code.Text;
                                if (grr.CH2GRR || grr.DoubleGRR)
                                {

                                }
                                else
                                {
                                    CH2MESStatus.Text = "";
                                }
                                ch2readpara = false;
                                CH2progressBar.Value = 0;
                                ch2step = 2;// 读取当前测试参数
                            }
                            break;
                        }
                    case 2:
                        {
                            // 读取参数过程
                            string re_text2 = CH2ReceiveText.Text;
                            // The 126-character length is the same parameter reply check as CH1's
                            // stage 2; any other reply keeps ch2step at 2.
                            if (re_text2.Length == 126 && re_text2.Substring(2, 2) == "03")//读取参数回复的数据
                            {
                                ch2params = comm.ReadParams(re_text2);
                                CH2progressBar.Maximum = ch2params.progressBar_value;// 将进度条设置为全检时间
                                if (ch2readpara == false)
                                {
                                    CHXProBarFlag[2] = 1;// 开启测试进度条
                                    ProBarRun.Start();
                                    // During the test CH2 polls every 250 ms, compared with 500 ms
                                    // for CH1.
                                    CH2IsRun.Interval = 250;
                                    CH2IsRun.Start();
                                    ch2step = 3;//读取当前测试结果
                                }
                            }
                            break;
                        }
                    case 3: // 如果机台在运行，则查看机台的状态
                        {
                            string re_text3 = CH2ReceiveText.Text;
                            // This is the same 110-character result reply as CH1's stage 3.
                            if (re_text3.Length == 110 && re_text3.Substring(2, 2) == "03")//读取数据回复的数据
                            {
                                ch2result = comm.ReadLeak(re_text3);
                                CH2LeakPress.Text = ch2result.LeakPressure;
                                CH2SmallLeak.Text = ch2result.SmallLeak;
                                CH2BigLeak.Text = ch2result.BigLeak;
                                CH2Tlight.Text = ch2result.Result;
                                if (CH2Tlight.Text.Contains("NG"))
                                {
                                    CH2Tlight.ForeColor = System.Drawing.Color.Red;
                                }
                                else if (CH2Tlight.Text.Contains("OK"))
                                {
                                    CH2Tlight.ForeColor = System.Drawing.Color.Green;
                                }


                                // The phase byte has the same meaning as for CH1; completion is
                                // again checked only in phases 05 and 00.
                                if (re_text3.Substring(8, 2) == "05" || re_text3.Substring(8, 2) == "00")//排气
                                {
                                    if (re_text3.Substring(8, 2) == "05")
                                    {
                                        CH2Status.Text = "排气";
                                    }

                                    // 如果机台的测试结果包含了OK或者NG字样，则表示测试完成了
                                    if (CH2Tlight.Text.Contains("OK") || CH2Tlight.Text.Contains("NG"))
                                    {
                                        // 表示该使能信号位
                                        ch2step = 4;// 发送一次清零使能信号位
                                        CHXProBarFlag[2] = 0;
                                        CH2progressBar.Value = CH2progressBar.Maximum;// 将进度条充满
                                    }
                                }
                                else if (re_text3.Substring(8, 2) == "04")
                                {
                                    CH2Status.Text = "检测";
                                }
                                else if (re_text3.Substring(8, 2) == "01")
                                {
                                    CH2Status.Text = "准备";
                                }
                                else if (re_text3.Substring(8, 2) == "02")
                                {
                                    CH2Status.Text = "充气";
                                }
                                else if (re_text3.Substring(8, 2) == "03")
                                {
                                    CH2Status.Text = "平衡";
                                }
                            }
                            break;
                        }
                    // Polling restarts at 300 ms before the cleared-coil check in stage 5.
                    case 4:
                        {
                            CH2IsRun.Interval = 300;
                            CH2IsRun.Start();
                            ch2stage = 5;
                            break;
                        }
                    case 5:
                        {
                            #region 清除测试结果数据
                            {
                                string sd_text1 = CH2ReceiveText.Text;
                                // Coil byte 00 means the instrument has cleared the coil, which
                                // confirms the result.
                                if (sd_text1.Length > 8 && sd_text1.Substring(6, 2) == "00")
                                {
                                    CH2ClearCode = "1";// 机台信号状态，表示仪表已经收到信号了
                                    // Stage 10 matches no case, so further replies are ignored
                                    // until a new stage is set.
                                    ch2stage = 10;
                                    CH2Status.ForeColor = Color.Black;
                                    CH2Status.Text = "待机";

                                    if (ch2write == 0)
                                    {
                                        // CH2Sum is not reread from the INI file before it is
                                        // raised; the value in memory is written back.
                                        ConfigINI _MachineModel = new ConfigINI("Model", f1.machine);


                                        if (MESCHK.Text != "MES离线")
                                        {
                                            CH2Sum++;
                                        }
                                        _MachineModel.IniWriteValue("JS", "CH2Sum", CH2Sum.ToString());

                                        Uph();
                                        // The scanned code fills CH2codeKu first and CH2_2codeKu
                                        // after that.
                                        if (CH2codeKu == "")
                                        {
                                            CH2codeKu = CH2Code.Text;
                                        }
                                        else
                                        {
                                            CH2_2codeKu = CH2Code.Text;
                                        }
                                        // CH2入站信号位 is reset to 0 once for each recorded test.
                                        CH2入站信号位 = 0;
                                        ch2write = 1;
                                        ch2readpressng = true;
                                        //CH2结束时间
                                        CH2testend = DateTime.Now.Ticks;
                                        //测试结束时间
                                        CH2endtimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                        TimeSpan st = new TimeSpan(CH2teststart);
                                        TimeSpan et = new TimeSpan(CH2testend);
                                        TimeSpan t = et.Subtract(st).Duration();
                                        CH2Testtime = t.TotalSeconds;
                                        // As for CH1, NG is tested first, so a text containing
                                        // both counts as FAIL.
                                        if (CH2Tlight.Text.Contains("NG"))
                                        {
                                            CH2jieguo = "FAIL";
                                            if (MESCHK.Text == "MES离线")
                                            {
                                                if (CH2Tlight.Text.Contains("OK"))
                                                {
                                                }
                                                if (CH2Tlight.Text.Contains("NG"))
                                                {
                                                }
                                                AddCSVLiXian(2, false);
                                            }
                                            else
                                            {
                                                if (CH2Code.Text.Length > 0)
                                                {
                                                    // The counters changed here are CH1Product,
                                                    // CH1FailNum and WriteCH1ProductCount, the same ones
                                                    // CH1Stagenum updates.
                                                    CH1Product++;
                                                    CH1FailNum++;
                                                    WriteCH1ProductCount();
                                                }
                                                // Online CH2 records are written in the order
                                                // CreateFile, CSV, MES checkout, then SelectCodeNG
                                                // with the verdict.
                                                CreateFile(2, false);

                                                AddCSV(2, false);
                                                AddGhMES_CheckOut(2);

                                                SelectCodeNG(CH2Code.Text, "NG");
                                            }


                                            Display(2);
                                            // After a FAIL, focus returns to the CH2 code box.
                                            CH2Code.Focus();
                                        }
                                        else if (CH2Tlight.Text.Contains("OK"))
                                        {
                                            // CH2PASS is reread from the INI file in both modes,
                                            // raised only while online, and always written back.
                                            string _CH2PASSString = _MachineModel.IniReadValue("JS", "CH2PASS");
                                            if (_CH2PASSString == "")
                                            {
                                                CH2PASS = 0;
                                            }
                                            else
                                            {
                                                CH2PASS = int.Parse(_CH2PASSString);
                                            }
                                            if (MESCHK.Text != "MES离线")
                                            {
                                                CH2PASS++;
                                            }
                                            _MachineModel.IniWriteValue("JS", "CH2PASS", CH2PASS.ToString());
                                            CH2jieguo = "PASS";
                                            // This count call runs in both modes, and again in
                                            // online mode when a code was scanned.
                                            WriteCH1ProductCount();
                                            if (MESCHK.Text == "MES离线")
                                            {
                                                if (CH2Tlight.Text.Contains("OK"))
                                                {

                                                }
                                                if (CH2Tlight.Text.Contains("NG"))
                                                {

                                                }
                                                AddCSVLiXian(2, true);

                                            }
                                            else
                                            {
                                                if (CH2Code.Text.Length > 0)
                                                {
                                                    CH1Product++;
                                                    CH1PassNum++;
                                                    WriteCH1ProductCount();
                                                }
                                                CreateFile(2, false);
                                                AddCSV(2, true);
                                                AddGhMES_CheckOut(2);

                                                SelectCodeNG(CH2Code.Text, "PASS");
                                            }
                                            Display(2);
                                            // Focus moves to CH2Code if CH1 already holds a code,
                                            // and to CH1Code otherwise.
                                            if (CH1Code.Text.Length > 0)
                                            {
                                                CH2Code.Focus();
                                            }
                                            else
                                            {
                                                CH1Code.Focus();
                                            }
                                        }
                                    }
                                    // This reset runs on every cleared reply: the code box is
                                    // cleared and polling resumes at step 1 every 300 ms.
                                    CH2Code.Text = "";
                                    CH2IsRun.Interval = 300;
                                    CH2IsRun.Start();
                                    ch2step = 1;// 读取机台的开始/待机标志
                                    CH2Status.Text = "待机";
                                    CH2Status.ForeColor = Color.Black;
                                    CH2ClearCode = "2";
                                }
                                break;
                            }
                        }
                    #endregion
                    case 6:
                        {
                            // 获取机台内部的蜂鸣器状态
                            string bp_str = CH2ReceiveText.Text;
                            if (bp_str.Length > 8 && bp_str.Substring(6, 2) == "01")//蜂鸣器打开状态
                            {
                                ch2params.ChkBee = true;

                            }
                            else
                            {
                                ch2params.ChkBee = false;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // CH2 errors only go to the status line and the warning table; no message box is
                // shown.
                ChkINMsg.Text = ex.Message;
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "CH2-2收发：" + ex.Message);
            }
        }



        #region 写入参数

        /// <summary>
        /// Builds one function-16 write of 23 registers starting at 0x03EE from the parameters
        /// returned by ReadParameters(1, 3). CH "1" sends it to slave 01 on ch1client and CH "2" to
        /// slave 02 on ch2client. Any other CH value, or a client that is not connected, sends
        /// nothing and leaves the stage unchanged.
        /// </summary>
        public void dianjianData(string CH)
        {
            ReadConfig readConfig = new ReadConfig();

            WELNOVIA.Model.CH_PARAMS chparas = readConfig.ReadParameters(1, 3);


            // Times are sent in tenths: 2.5 becomes 25, then "0019". A value must lie between 0
            // and 6553.5 to fit in four hex digits.
            double r1 = Convert.ToDouble(chparas.FullTime) * 10;
            double r2 = Convert.ToDouble(chparas.BalanTime) * 10;
            double r3 = Convert.ToDouble(chparas.TestTime1) * 10;
            double r4 = Convert.ToDouble(chparas.ExhaustTime) * 10;
            double r5 = Convert.ToDouble(chparas.RelieveDelay) * 10;
            double r6 = Convert.ToDouble(chparas.DelayTime1) * 10;
            double r7 = Convert.ToDouble(chparas.DelayTime2) * 10;
            string aa1 = ((System.Convert.ToInt32(r1)).ToString("x4"));// 全检时间
            string aa2 = ((System.Convert.ToInt32(r2)).ToString("x4"));// 平衡时间
            string aa3 = ((System.Convert.ToInt32(r3)).ToString("x4"));// 测试时间
            string aa4 = ((System.Convert.ToInt32(r4)).ToString("x4"));// 排气时间
            string aa5 = ((System.Convert.ToInt32(r5)).ToString("x4"));// 泄压时间
            string aa6 = ((System.Convert.ToInt32(r6)).ToString("x4"));// 停顿时间1
            string aa7 = ((System.Convert.ToInt32(r7)).ToString("x4"));// 停顿时间2

            // NG判断
            // 初压上限
            byte[] byte1 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.FPtoplimit));
            // GetBytes follows the host byte order, and Reverse turns it into a big-endian hex
            // string. For example, 1.5 gives "3FC00000".
            string temString1 = BitConverter.ToString(byte1.Reverse().ToArray()).Replace("-", "");
            // The two halves are swapped so that the low 16-bit word is sent first: "3FC00000"
            // becomes "00003FC0".
            string f_a1 = temString1.Substring(4, 4) + temString1.Substring(0, 4);
            // 初压下限N
            byte[] byte2 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.FPlowlimit));
            string temString2 = BitConverter.ToString(byte2.Reverse().ToArray()).Replace("-", "");
            string f_a2 = temString2.Substring(4, 4) + temString2.Substring(0, 4);
            // 平衡压力上限
            byte[] byte3 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.BalanPreMax));
            string temString3 = BitConverter.ToString(byte3.Reverse().ToArray()).Replace("-", "");
            string f_a3 = temString3.Substring(4, 4) + temString3.Substring(0, 4);
            // 平衡压力下限
            byte[] byte4 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.BalanPreMin));
            string temString4 = BitConverter.ToString(byte4.Reverse().ToArray()).Replace("-", "");
            string f_a4 = temString4.Substring(4, 4) + temString4.Substring(0, 4);
            // 泄漏量上限
            byte[] byte5 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Leaktoplimit));
            string temString5 = BitConverter.ToString(byte5.Reverse().ToArray()).Replace("-", "");
            string f_a5 = temString5.Substring(4, 4) + temString5.Substring(0, 4);
            // 泄漏量下限
            byte[] byte6 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Leaklowlimit));
            string temString6 = BitConverter.ToString(byte6.Reverse().ToArray()).Replace("-", "");
            string f_a6 = temString6.Substring(4, 4) + temString6.Substring(0, 4);

            // 产品容积
            byte[] byte7 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Evolume));
            string temString7 = BitConverter.ToString(byte7.Reverse().ToArray()).Replace("-", "");
            string f_a7 = temString7.Substring(4, 4) + temString7.Substring(0, 4);

            //压力单位
            int pUnit = chparas.PUnit_index;
            int lUnit = chparas.LUnit_index;
            // Each unit index is sent as one register, for example index 3 as "0003".
            string pUnitStr = pUnit.ToString("x4");
            string lUnitStr = lUnit.ToString("x4");



            // 要传输的数据
            string s1 = "10 03 EE 00 17 2E";
            s1 += aa1;// 全检时间
            s1 += aa2;// 平衡时间
            s1 += aa3;// 测试时间
            s1 += aa4;// 排气时间
            s1 += aa5;// 泄压时间
            s1 += aa6;// 停顿时间1
            s1 += aa7;// 停顿时间2

            s1 += f_a1;
            s1 += f_a2;
            s1 += f_a3;
            s1 += f_a4;
            s1 += f_a5;
            s1 += f_a6;
            s1 += f_a7;
            s1 += pUnitStr;
            s1 += lUnitStr;
            // The slave address is added in front, so the same payload serves either channel.
            if (CH == "1")
            {
                string frame = "01 " + s1;
                if (ch1client.IsConnect)
                {
                    f1.ch1client.btnSendData(frame);
                    // Stage 10 matches no parser case, so the reply to this write is not mistaken
                    // for a poll reply.
                    f1.ch1stage = 10;
                }
            }
            if (CH == "2")
            {
                string frame = "02 " + s1;
                if (ch2client.IsConnect)
                {
                    f1.ch2client.btnSendData(frame);
                    f1.ch2stage = 10;
                }
            }
        }
        /// <summary>
        /// Builds and sends the same 23-register write as dianjianData, but with the parameters
        /// returned by ReadParameters(1, 1).
        /// </summary>
        public void TestokData(string CH)
        {
            ReadConfig readConfig = new ReadConfig();

            WELNOVIA.Model.CH_PARAMS chparas = readConfig.ReadParameters(1, 1);


            // The times are scaled to tenths with the same 0 to 6553.5 range as in dianjianData.
            double r1 = Convert.ToDouble(chparas.FullTime) * 10;
            double r2 = Convert.ToDouble(chparas.BalanTime) * 10;
            double r3 = Convert.ToDouble(chparas.TestTime1) * 10;
            double r4 = Convert.ToDouble(chparas.ExhaustTime) * 10;
            double r5 = Convert.ToDouble(chparas.RelieveDelay) * 10;
            double r6 = Convert.ToDouble(chparas.DelayTime1) * 10;
            double r7 = Convert.ToDouble(chparas.DelayTime2) * 10;
            string aa1 = ((System.Convert.ToInt32(r1)).ToString("x4"));// 全检时间
            string aa2 = ((System.Convert.ToInt32(r2)).ToString("x4"));// 平衡时间
            string aa3 = ((System.Convert.ToInt32(r3)).ToString("x4"));// 测试时间
            string aa4 = ((System.Convert.ToInt32(r4)).ToString("x4"));// 排气时间
            string aa5 = ((System.Convert.ToInt32(r5)).ToString("x4"));// 泄压时间
            string aa6 = ((System.Convert.ToInt32(r6)).ToString("x4"));// 停顿时间1
            string aa7 = ((System.Convert.ToInt32(r7)).ToString("x4"));// 停顿时间2

            // NG判断
            // 初压上限
            byte[] byte1 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.FPtoplimit));
            // Each float is encoded with the low word first, exactly as in dianjianData.
            string temString1 = BitConverter.ToString(byte1.Reverse().ToArray()).Replace("-", "");
            string f_a1 = temString1.Substring(4, 4) + temString1.Substring(0, 4);
            // 初压下限N
            byte[] byte2 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.FPlowlimit));
            string temString2 = BitConverter.ToString(byte2.Reverse().ToArray()).Replace("-", "");
            string f_a2 = temString2.Substring(4, 4) + temString2.Substring(0, 4);
            // 平衡压力上限
            byte[] byte3 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.BalanPreMax));
            string temString3 = BitConverter.ToString(byte3.Reverse().ToArray()).Replace("-", "");
            string f_a3 = temString3.Substring(4, 4) + temString3.Substring(0, 4);
            // 平衡压力下限
            byte[] byte4 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.BalanPreMin));
            string temString4 = BitConverter.ToString(byte4.Reverse().ToArray()).Replace("-", "");
            string f_a4 = temString4.Substring(4, 4) + temString4.Substring(0, 4);
            // 泄漏量上限
            byte[] byte5 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Leaktoplimit));
            string temString5 = BitConverter.ToString(byte5.Reverse().ToArray()).Replace("-", "");
            string f_a5 = temString5.Substring(4, 4) + temString5.Substring(0, 4);
            // 泄漏量下限
            byte[] byte6 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Leaklowlimit));
            string temString6 = BitConverter.ToString(byte6.Reverse().ToArray()).Replace("-", "");
            string f_a6 = temString6.Substring(4, 4) + temString6.Substring(0, 4);

            // 产品容积
            byte[] byte7 = BitConverter.GetBytes(System.Convert.ToSingle(chparas.Evolume));
            string temString7 = BitConverter.ToString(byte7.Reverse().ToArray()).Replace("-", "");
            string f_a7 = temString7.Substring(4, 4) + temString7.Substring(0, 4);

            //压力单位
            int pUnit = chparas.PUnit_index;
            int lUnit = chparas.LUnit_index;
            string pUnitStr = pUnit.ToString("x4");
            string lUnitStr = lUnit.ToString("x4");

            // 要传输的数据
            string s1 = "10 03 EE 00 17 2E";
            s1 += aa1;// 全检时间
            s1 += aa2;// 平衡时间
            s1 += aa3;// 测试时间
            s1 += aa4;// 排气时间
            s1 += aa5;// 泄压时间
            s1 += aa6;// 停顿时间1
            s1 += aa7;// 停顿时间2
            s1 += f_a1;
            s1 += f_a2;
            s1 += f_a3;
            s1 += f_a4;
            s1 += f_a5;
            s1 += f_a6;
            s1 += f_a7;
            s1 += pUnitStr;
            s1 += lUnitStr;
            if (CH == "1")
            {
                string frame = "01 " + s1;
                if (ch1client.IsConnect)
                {
                    f1.ch1client.btnSendData(frame);
                    f1.ch1stage = 10;
                }
            }
            if (CH == "2")
            {
                string frame = "02 " + s1;
                if (ch2client.IsConnect)
                {
                    f1.ch2client.btnSendData(frame);
                    f1.ch2stage = 10;
                }
            }
        }

        #endregion
        #region CH1/CH2运行动作

        /// <summary>
        /// Each tick sends one request chosen by ch1step and sets ch1stage to the matching
        /// parser. This way the reply arriving through TCP_DataReceived is decoded by the right
        /// case in CH1Stagenum. The parser advances the step, not this method, so a missing or
        /// unexpected reply makes the same request repeat on every tick.
        /// </summary>
        private void IsRun_Tick(object sender, EventArgs e)
        {
            // While CH1 is disconnected the tick does nothing, so ch1step and ch1stage keep their
            // values until the connection returns.
            if (ch1client.IsConnect)
            {
                try
                {
                    switch (ch1step)
                    {
                        case 0:
                            // Function 05 writes coil 0 to FF00, which turns it on; stage 7 waits
                            // for the echo of this write.
                            ch1client.btnSendData("01 05 00 00 FF 00");
                            ch1stage = 7;
                            break;
                        case 1:
                            {
                                // Function 01 reads one coil at address 0002; stage 1 checks it
                                // for the start bit.
                                ch1client.btnSendData("01 01 00 02 00 01");
                                ch1stage = 1;
                                break;
                            }
                        case 2:
                            {
                                // This reads 0x1D (29) registers from 0x03E8 (1000); stage 2
                                // accepts only the 126-character reply.
                                ch1client.btnSendData("01 03 03 E8 00 1D");//读取参数
                                ch1stage = 2;
                                break;
                            }
                        case 3:
                            {
                                // This reads 0x19 (25) registers from 0x040A (1034); stage 3
                                // accepts only the 110-character reply.
                                ch1client.btnSendData("01 03 04 0A 00 19");
                                ch1stage = 3;
                            }
                            break;
                        case 4:
                            {
                                // This is the same coil read as step 1, but it is parsed by stage
                                // 5 to see the coil cleared.
                                ch1client.btnSendData("01 01 00 02 00 01");
                                ch1stage = 5;// 表示该使能信号位
                                break;
                            }
                        case 5:
                            {
                                // This is the same read again, but stage 10 makes its reply
                                // ignored.
                                ch1client.btnSendData("01 01 00 02 00 01");
                                ch1stage = 10;// 表示该使能信号位
                                break;
                            }
                    }

                }
                catch (Exception ex)
                {
                    // After an error polling stays stopped until TCPIsConnect or one of the
                    // parsers starts CH1IsRun again.
                    CH1IsRun.Stop();
                    ChkINMsg.Text = ex.Message;
                }
            }
        }

        /// <summary>
        /// 进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressBarRun_Tick(object sender, EventArgs e)
        {
            // The interval is set again on every tick, so the bar always advances every 200 ms.
            ProBarRun.Interval = 200;

            int flags = 0;
            // Indices 1 to 4 are read, so CHXProBarFlag needs at least five elements; index 0 is
            // unused.
            for (int i = 1; i <= 4; i++)
            {
                if (CHXProBarFlag[i] == 1)
                    flags = 1;
            }
            if (flags == 0)
            {
                // The timer stops itself once no flag is 1; stage 2 of either parser starts it
                // again for a new test.
                ProBarRun.Stop();
            }
            else
            {
                // A bar stays full when the result comes later than the full time.
                if (CHXProBarFlag[1] == 1)
                {
                    // Math.Min keeps Value at or below Maximum, which ProgressBar would otherwise
                    // reject with an exception. For example, with a maximum of 100 the bar fills
                    // after 50 ticks, about 10 seconds.
                    CH1progressBar.Value = Math.Min(CH1progressBar.Value + 2, CH1progressBar.Maximum);
                }
                if (CHXProBarFlag[2] == 1)
                {
                    CH2progressBar.Value = Math.Min(CH2progressBar.Value + 2, CH2progressBar.Maximum);
                }
            }

        }
        #endregion
    }
}
