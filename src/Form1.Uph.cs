/*
 * Keeps per-hour unit counts and pass/total counters in the UPH and JS sections of a ConfigINI
 * opened with "Model" and Form1.f1.machine, zeroing a shift's hours when the first unit of a new
 * shift is counted. Barcode boxes start an MES check-pass once a code reaches its set length, and
 * a serial port feeds channel-2 barcodes in before signalling the PLC. Timers send MES status
 * reports, 100 s apart after the first, and reconnect the two channel TCP clients. Other handlers
 * colour result rows, open child windows one at a time through OpenForm, and send fixed test
 * commands.
 */
using Sunny.UI;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Spire.Xls;
using File = System.IO.File;

namespace WELNOVIA
{
    /// <summary>
    /// 正常生产用
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Counts one unit in the current clock hour. It works out which shift the moment belongs
        /// to and clears that shift's hour keys if the stored shift differs. It then adds one to
        /// the uphN key for the current hour, reading the old value from the INI and writing the
        /// new one back straight away.
        /// </summary>
        public void Uph()//UPH数据统计
        {
            // The shift this unit belongs to, by its start: "08:00" for the day shift (08:00 to
            // 20:00), otherwise "20:00" for the night shift.
            string shiftStart = DateTime.Now.Hour >= 8 && DateTime.Now.Hour < 20 ? "08:00" : "20:00";

            // Two-digit hour from 00 to 23. int.Parse in the switch turns it into 0 to 23, so
            // 13:45 selects case 13.
            string nowhour = DateTime.Now.ToString("HH");


            // Every INI read and write in this method goes through this one helper, always in
            // section UPH.
            var iniHelper = new ConfigINI("Model", Form1.f1.machine);
            #region 8点和20点时清除当班数值
            // [UPH] shift keeps the last shift counted, dated by its start (a night shift by its
            // evening), so only the first unit of a new shift clears that shift's hours.
            string shift = DateTime.Now.AddHours(-8).ToString("yyyy-MM-dd ") + shiftStart;
            // An empty stored value never equals the built string, so the very first call on a
            // machine also counts as a new shift. Example: at 21:10 the built string is day D plus
            // 20:00, so if the file still holds day D plus 08:00, newshift is true.
            bool newshift = iniHelper.IniReadValue("UPH", "shift") != shift;
            // Written on every call, not only on change, so the second unit of a shift already
            // sees a match and skips the reset.
            iniHelper.IniWriteValue("UPH", "shift", shift);
            // Day shift reset clears hours 8 to 19 before the switch below, so the shift's first
            // unit lands in a freshly zeroed hour and leaves it at 1.
            if (shiftStart == "08:00" && newshift)
            {
                // Day-shift hours keep their old counts through the night and are zeroed only
                // here, by the first unit after 08:00. A machine idle at 08:00 shows the old
                // numbers until it produces again.
                UPH8 = 0;
                iniHelper.IniWriteValue("UPH", "uph8", UPH8.ToString());

                UPH9 = 0;
                iniHelper.IniWriteValue("UPH", "uph9", UPH9.ToString());

                UPH10 = 0;
                iniHelper.IniWriteValue("UPH", "uph10", UPH10.ToString());

                UPH11 = 0;
                iniHelper.IniWriteValue("UPH", "uph11", UPH11.ToString());

                UPH12 = 0;
                iniHelper.IniWriteValue("UPH", "uph12", UPH12.ToString());

                UPH13 = 0;
                iniHelper.IniWriteValue("UPH", "uph13", UPH13.ToString());

                UPH14 = 0;
                iniHelper.IniWriteValue("UPH", "uph14", UPH14.ToString());

                UPH15 = 0;
                iniHelper.IniWriteValue("UPH", "uph15", UPH15.ToString());

                UPH16 = 0;
                iniHelper.IniWriteValue("UPH", "uph16", UPH16.ToString());

                UPH17 = 0;
                iniHelper.IniWriteValue("UPH", "uph17", UPH17.ToString());

                UPH18 = 0;
                iniHelper.IniWriteValue("UPH", "uph18", UPH18.ToString());

                UPH19 = 0;
                iniHelper.IniWriteValue("UPH", "uph19", UPH19.ToString());
            }
            // Night shift reset clears hours 20 to 24 and 0 to 7.
            if (shiftStart == "20:00" && newshift)
            {
                UPH20 = 0;
                iniHelper.IniWriteValue("UPH", "uph20", UPH20.ToString());

                UPH21 = 0;
                iniHelper.IniWriteValue("UPH", "uph21", UPH21.ToString());

                UPH22 = 0;
                iniHelper.IniWriteValue("UPH", "uph22", UPH22.ToString());

                UPH23 = 0;
                iniHelper.IniWriteValue("UPH", "uph23", UPH23.ToString());

                UPH24 = 0;
                iniHelper.IniWriteValue("UPH", "uph24", UPH24.ToString());

                // Hours 0 to 7 are zeroed at the start of the evening. The early-morning counts
                // from before stay visible through the whole day shift, and the coming night's
                // early hours start from 0.
                UPH0 = 0;
                iniHelper.IniWriteValue("UPH", "uph0", UPH0.ToString());


                UPH1 = 0;
                iniHelper.IniWriteValue("UPH", "uph1", UPH1.ToString());

                UPH2 = 0;
                iniHelper.IniWriteValue("UPH", "uph2", UPH2.ToString());

                UPH3 = 0;
                iniHelper.IniWriteValue("UPH", "uph3", UPH3.ToString());

                UPH4 = 0;
                iniHelper.IniWriteValue("UPH", "uph4", UPH4.ToString());

                UPH5 = 0;
                iniHelper.IniWriteValue("UPH", "uph5", UPH5.ToString());

                UPH6 = 0;
                iniHelper.IniWriteValue("UPH", "uph6", UPH6.ToString());

                UPH7 = 0;
                iniHelper.IniWriteValue("UPH", "uph7", UPH7.ToString());

            }
            #endregion

            // Worked example: a unit at 14:37 reads uph14 as "5", sets UPH14 to 6 and writes "6"
            // back.
            switch (int.Parse(nowhour))
            {
                case 0:
                    // The count is read back from the file, not taken from UPH0, so whatever value
                    // the INI holds is the one that gets incremented.
                    string uphin0 = iniHelper.IniReadValue("UPH", "uph0");

                    // An empty value is treated as zero, so the first unit of that hour stores 1.
                    if (uphin0 == "")
                    {
                        uphin0 = "0";
                    }
                    // A non-numeric value makes int.Parse throw before anything is written, and
                    // nothing in Uph catches it.
                    UPH0 = int.Parse(uphin0);
                    UPH0++;

                    // Written right after the increment, so a restart resumes from the stored
                    // count. Every other case repeats these four steps for its own hour key.
                    iniHelper.IniWriteValue("UPH", "uph0", UPH0.ToString());
                    break;
                case 1:
                    string uphin1 = iniHelper.IniReadValue("UPH", "uph1");

                    if (uphin1 == "")
                    {
                        uphin1 = "0";
                    }
                    UPH1 = int.Parse(uphin1);
                    UPH1++;

                    iniHelper.IniWriteValue("UPH", "uph1", UPH1.ToString());
                    break;

                case 2:
                    string uphin2 = iniHelper.IniReadValue("UPH", "uph2");

                    if (uphin2 == "")
                    {
                        uphin2 = "0";
                    }
                    UPH2 = int.Parse(uphin2);
                    UPH2++;

                    iniHelper.IniWriteValue("UPH", "uph2", UPH2.ToString());
                    break;
                case 3:
                    string uphin3 = iniHelper.IniReadValue("UPH", "uph3");

                    if (uphin3 == "")
                    {
                        uphin3 = "0";
                    }
                    UPH3 = int.Parse(uphin3);
                    UPH3++;

                    iniHelper.IniWriteValue("UPH", "uph3", UPH3.ToString());
                    break;
                case 4:
                    string uphin4 = iniHelper.IniReadValue("UPH", "uph4");

                    if (uphin4 == "")
                    {
                        uphin4 = "0";
                    }
                    UPH4 = int.Parse(uphin4);
                    UPH4++;

                    iniHelper.IniWriteValue("UPH", "uph4", UPH4.ToString());
                    break;
                case 5:
                    string uphin5 = iniHelper.IniReadValue("UPH", "uph5");

                    if (uphin5 == "")
                    {
                        uphin5 = "0";
                    }
                    UPH5 = int.Parse(uphin5);
                    UPH5++;

                    iniHelper.IniWriteValue("UPH", "uph5", UPH5.ToString());
                    break;
                case 6:
                    string uphin6 = iniHelper.IniReadValue("UPH", "uph6");

                    if (uphin6 == "")
                    {
                        uphin6 = "0";
                    }
                    UPH6 = int.Parse(uphin6);
                    UPH6++;

                    iniHelper.IniWriteValue("UPH", "uph6", UPH6.ToString());
                    break;
                case 7:
                    string uphin7 = iniHelper.IniReadValue("UPH", "uph7");

                    if (uphin7 == "")
                    {
                        uphin7 = "0";
                    }
                    UPH7 = int.Parse(uphin7);
                    UPH7++;

                    iniHelper.IniWriteValue("UPH", "uph7", UPH7.ToString());
                    break;
                case 8:
                    string uphin8 = iniHelper.IniReadValue("UPH", "uph8");

                    if (uphin8 == "")
                    {
                        uphin8 = "0";
                    }
                    UPH8 = int.Parse(uphin8);
                    UPH8++;

                    iniHelper.IniWriteValue("UPH", "uph8", UPH8.ToString());
                    break;
                case 9:
                    string uphin9 = iniHelper.IniReadValue("UPH", "uph9");

                    if (uphin9 == "")
                    {
                        uphin9 = "0";
                    }
                    UPH9 = int.Parse(uphin9);
                    UPH9++;

                    iniHelper.IniWriteValue("UPH", "uph9", UPH9.ToString());
                    break;
                case 10:
                    string uphin10 = iniHelper.IniReadValue("UPH", "uph10");

                    if (uphin10 == "")
                    {
                        uphin10 = "0";
                    }
                    UPH10 = int.Parse(uphin10);
                    UPH10++;

                    iniHelper.IniWriteValue("UPH", "uph10", UPH10.ToString());
                    break;
                case 11:
                    string uphin11 = iniHelper.IniReadValue("UPH", "uph11");

                    if (uphin11 == "")
                    {
                        uphin11 = "0";
                    }
                    UPH11 = int.Parse(uphin11);
                    UPH11++;

                    iniHelper.IniWriteValue("UPH", "uph11", UPH11.ToString());
                    break;



                case 12:
                    string uphin12 = iniHelper.IniReadValue("UPH", "uph12");

                    if (uphin12 == "")
                    {
                        uphin12 = "0";
                    }
                    UPH12 = int.Parse(uphin12);
                    UPH12++;

                    iniHelper.IniWriteValue("UPH", "uph12", UPH12.ToString());
                    break;
                case 13:

                    string uphin13 = iniHelper.IniReadValue("UPH", "uph13");

                    if (uphin13 == "")
                    {
                        uphin13 = "0";
                    }
                    UPH13 = int.Parse(uphin13);
                    UPH13++;

                    iniHelper.IniWriteValue("UPH", "uph13", UPH13.ToString());
                    break;
                case 14:

                    string uphin14 = iniHelper.IniReadValue("UPH", "uph14");

                    if (uphin14 == "")
                    {
                        uphin14 = "0";
                    }
                    UPH14 = int.Parse(uphin14);
                    UPH14++;

                    iniHelper.IniWriteValue("UPH", "uph14", UPH14.ToString());
                    break;
                case 15:
                    string uphin15 = iniHelper.IniReadValue("UPH", "uph15");

                    if (uphin15 == "")
                    {
                        uphin15 = "0";
                    }
                    UPH15 = int.Parse(uphin15);
                    UPH15++;

                    iniHelper.IniWriteValue("UPH", "uph15", UPH15.ToString());
                    break;
                case 16:
                    string uphin16 = iniHelper.IniReadValue("UPH", "uph16");

                    if (uphin16 == "")
                    {
                        uphin16 = "0";
                    }
                    UPH16 = int.Parse(uphin16);
                    UPH16++;

                    iniHelper.IniWriteValue("UPH", "uph16", UPH16.ToString());
                    break;
                case 17:
                    string uphin17 = iniHelper.IniReadValue("UPH", "uph17");

                    if (uphin17 == "")
                    {
                        uphin17 = "0";
                    }
                    UPH17 = int.Parse(uphin17);
                    UPH17++;

                    iniHelper.IniWriteValue("UPH", "uph17", UPH17.ToString());
                    break;
                case 18:
                    string uphin18 = iniHelper.IniReadValue("UPH", "uph18");

                    if (uphin18 == "")
                    {
                        uphin18 = "0";
                    }
                    UPH18 = int.Parse(uphin18);
                    UPH18++;

                    iniHelper.IniWriteValue("UPH", "uph18", UPH18.ToString());
                    break;
                case 19:
                    string uphin19 = iniHelper.IniReadValue("UPH", "uph19");

                    if (uphin19 == "")
                    {
                        uphin19 = "0";
                    }
                    UPH19 = int.Parse(uphin19);
                    UPH19++;

                    iniHelper.IniWriteValue("UPH", "uph19", UPH19.ToString());
                    break;
                case 20:
                    string uphin20 = iniHelper.IniReadValue("UPH", "uph20");

                    if (uphin20 == "")
                    {
                        uphin20 = "0";
                    }
                    UPH20 = int.Parse(uphin20);
                    UPH20++;

                    iniHelper.IniWriteValue("UPH", "uph20", UPH20.ToString());
                    break;
                case 21:
                    string uphin21 = iniHelper.IniReadValue("UPH", "uph21");

                    if (uphin21 == "")
                    {
                        uphin21 = "0";
                    }
                    UPH21 = int.Parse(uphin21);
                    UPH21++;

                    iniHelper.IniWriteValue("UPH", "uph21", UPH21.ToString());
                    break;
                case 22:
                    string uphin22 = iniHelper.IniReadValue("UPH", "uph22");

                    if (uphin22 == "")
                    {
                        uphin22 = "0";
                    }
                    UPH22 = int.Parse(uphin22);
                    UPH22++;

                    iniHelper.IniWriteValue("UPH", "uph22", UPH22.ToString());
                    break;
                case 23:
                    string uphin23 = iniHelper.IniReadValue("UPH", "uph23");

                    if (uphin23 == "")
                    {
                        uphin23 = "0";
                    }
                    UPH23 = int.Parse(uphin23);
                    UPH23++;

                    iniHelper.IniWriteValue("UPH", "uph23", UPH23.ToString());
                    break;
                case 24:
                    string uphin24 = iniHelper.IniReadValue("UPH", "uph24");

                    if (uphin24 == "")
                    {
                        uphin24 = "0";
                    }
                    UPH24 = int.Parse(uphin24);
                    UPH24++;

                    iniHelper.IniWriteValue("UPH", "uph24", UPH24.ToString());
                    break;




            }


        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void PLCconnect_Tick(object sender, EventArgs e)
        {


        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CH2Code_TabStopChanged(object sender, EventArgs e)
        {

        }
        private void ConPlc_Tick(object sender, EventArgs e)
        {


        }

        private void timer2_Tick_1(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception ex)
            {
                ShowMessage("重连异常:" + ex.Message, 1);
                throw;
            }
        }

        /// <summary>
        /// Recolours every row, not just the one being painted, each time a row is prepainted. Text
        /// is green for OK in the dataGridViewTextBoxColumn6 cell, red for NG and blue for anything
        /// else.
        /// </summary>
        private void DataGridView3_RowPrePaint_2(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Stops one short of Rows.Count, so the last row is never coloured.
            for (int i = 0; i < DataGridView3.Rows.Count - 1; i++)
            {

                // Value.ToString() is compared with exact, case-sensitive strings, so "ok" or "OK
                // " falls through to blue.
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() == "OK")
                {
                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() == "NG")
                {

                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                // The two checks above are separate ifs, so this third test is what catches every
                // value that matched neither.
                if (DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() != "NG" && DataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString() != "OK")
                {
                    DataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Loads the four counters CH1Sum, CH2Sum, CH1PASS and CH2PASS from the JS section of the
        /// machine's INI. Each empty value becomes 0; any other value must parse as an int.
        /// </summary>
        public void ReadJsCounts()
        {
            try
            {
                var iniHelper = new ConfigINI("Model", Form1.f1.machine);
                string sum1 = iniHelper.IniReadValue("JS", "CH1Sum");

                if (sum1 == "")
                {
                    CH1Sum = 0;
                }
                else
                {
                    CH1Sum = int.Parse(sum1);
                }

                string sum2 = iniHelper.IniReadValue("JS", "CH2Sum");
                if (sum2 == "")
                {
                    CH2Sum = 0;
                }
                else
                {
                    CH2Sum = int.Parse(sum2);
                }

                string pass1 = iniHelper.IniReadValue("JS", "CH1PASS");
                if (pass1 == "")
                {
                    CH1PASS = 0;
                }
                else
                {
                    CH1PASS = int.Parse(pass1);
                }

                string pass2 = iniHelper.IniReadValue("JS", "CH2PASS");
                if (pass2 == "")
                {
                    CH2PASS = 0;
                }
                else
                {
                    CH2PASS = int.Parse(pass2);
                }



            }
            catch (Exception)
            {
                // A parse failure is rethrown unchanged. Counters read before the bad key keep
                // their new values, and the ones after it keep their old values.
                throw;
            }

        }

        /// <summary>
        /// Each click builds a new DateNG, and OpenForm disposes it again if one is already open.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            DateNG dateNg = new DateNG();
            OpenForm(dateNg);
        }

        /// <summary>
        /// Compares the box's text with the length in CH1codeLeng. Only a text of exactly that
        /// length, while MESCHK reads MES在线, triggers the channel-1 check-pass; a shorter or longer
        /// code does nothing here.
        /// </summary>
        private void CH1Code_TextChanged(object sender, EventArgs e)
        {

            // As for CH2, nothing is checked while no code length is set.
            if (CH1Code.Text != "" && CH1codeLeng.Text != "")
            {
                // A non-numeric length setting makes int.Parse throw out of this handler.
                int codelen = int.Parse(CH1codeLeng.Text);
                if (CH1Code.Text.Length == codelen)
                {
                }
                //当条码长度等于指定长度时，做MES过站操作

                if (CH1Code.Text.Length == codelen && MESCHK.Text == "MES在线")
                {

                    // The argument 1 picks channel 1 for the check-pass; channel 2 makes the same
                    // call with 2.
                    AddGhMES_CheckPass(1);



                }



            }

        }

        private void CH1Code_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rule as channel 1, using the channel-2 boxes, except that an empty code is not
        /// ruled out first. With a length setting of 0, an empty box meets the length test.
        /// </summary>
        private void CH2Code_TextChanged(object sender, EventArgs e)
        {
            if (CH2codeLeng.Text != "")
            {
                int codelen = int.Parse(CH2codeLeng.Text);

                // Example: with CH2codeLeng at 10, a 10-character code while MESCHK reads MES在线
                // calls AddGhMES_CheckPass(2); at 9 or 11 characters nothing happens.
                if (CH2Code.Text.Length == codelen && MESCHK.Text == "MES在线")
                {

                    AddGhMES_CheckPass(2);


                }


                if (CH2Code.Text != "" && MESCHK.Text == "MES离线")
                {

                }
            }

        }

        /// <summary>
        /// When Admin shows 厂商, starts the UserClear timer with a ten-minute interval. Any other
        /// text leaves the timer as it is.
        /// </summary>
        private void Admin_TabIndexChanged(object sender, EventArgs e)
        {
            if (Admin.Text == "厂商")
            {
                // (60 * 10) * 1000 = 600,000 ms, which is 10 minutes.
                UserClear.Interval = (60 * 10) * 1000;
                UserClear.Start();
            }

        }

        /// <summary>
        /// Clearing the box leaves empty text, so the CH1 length check cannot start an MES call.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CH1Code.Text = "";
        }




        /// <summary>
        /// Sends one status report to MES per tick and shows the reply text in ChkINMsg. The state
        /// is picked in order: plc.Wulian true means 故障 with IO异常; otherwise CH1Status showing 待机
        /// means 等待; anything else is reported as 生产中. Every report carries the same Ghcheckin
        /// settings and the fixed "8" and "1" arguments.
        /// </summary>
        private void WL_Tick(object sender, EventArgs e)
        {
            try
            {

                if (plc.Wulian)
                {
                    // The timer is stopped around the MES call and restarted after it, so the next
                    // tick is counted from the end of this report, not from its start.
                    WL.Stop();
                    ChkINMsg.Text = MES_Method.WuLian("故障", "IO异常",
                                                Ghcheckin.URL,
                                                Ghcheckin.FFACTORY,
                                                Ghcheckin.FLINE,
                                                Ghcheckin.FUSER,
                                                Ghcheckin.FEQNO,
                                                Ghcheckin.FEQNAME,
                                                "8",
                                                "1",
                                                Ghcheckin.Segment,
                                                Ghcheckin.ProjectModel
        );
                    // 1000 * 100 = 100,000 ms, so later reports come 100 s apart whatever interval
                    // the timer started with.
                    WL.Interval = 1000 * 100;
                    WL.Start();
                }
                else if (CH1Status.Text == "待机" && plc.Wulian == false)
                {
                    // Only channel 1's status text decides between the waiting and producing
                    // reports.
                    WL.Stop();
                    ChkINMsg.Text = MES_Method.WuLian("等待", "气密设备待机中",
                                                Ghcheckin.URL,
                                                Ghcheckin.FFACTORY,
                                                Ghcheckin.FLINE,
                                                Ghcheckin.FUSER,
                                                Ghcheckin.FEQNO,
                                                Ghcheckin.FEQNAME,
                                                "8",
                                                "1",
                                                Ghcheckin.Segment,
                                                Ghcheckin.ProjectModel
        );

                    WL.Interval = 1000 * 100;
                    WL.Start();
                }
                else
                {
                    // Any status text other than 待机, including an empty one, is reported as 生产中.
                    WL.Stop();
                    ChkINMsg.Text = MES_Method.WuLian("生产中", "气密设备生产中",
                                                 Ghcheckin.URL,
                                                 Ghcheckin.FFACTORY,
                                                 Ghcheckin.FLINE,
                                                 Ghcheckin.FUSER,
                                                 Ghcheckin.FEQNO,
                                                 Ghcheckin.FEQNAME,
                                                 "8",
                                                 "1",
                                                 Ghcheckin.Segment,
                                                 Ghcheckin.ProjectModel
         );
                    WL.Interval = 1000 * 100;
                    WL.Start();
                }
            }
            catch (Exception ex)
            {
                log.MES_Logmsg(DateTime.Now.ToString() + "物联异常" + ex.StackTrace + ex.Message);
                // A failed report is logged and the next one still comes an interval later.
                WL.Start();
            }

        }


        private void CodePort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Reads one barcode from the channel-2 scanner port and, on the UI thread, accepts it only
        /// if its length matches CH2codeLeng. An accepted code fills CH2Code and tells the PLC that
        /// channel 2 finished scanning.
        /// </summary>
        private void PreSerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Pauses 50 ms so the rest of a scan can arrive before BytesToRead is sampled. A
                // frame that takes longer is read in parts, and each part is judged on its own
                // length.
                Thread.Sleep(50);
                int n = PreSerialPort1.BytesToRead;
                // When zero or one byte is waiting, nothing is read or discarded.
                if (n > 1)//接收数据量大于1
                {

                    byte[] buff = new byte[n];//new一个缓存来存储数据
                    PreSerialPort1.Read(buff, 0, n);//读取数据并存入缓存buffer
                    // SerialPort raises DataReceived on a worker thread, so the controls are
                    // touched only inside Invoke. Invoke waits for the UI thread and passes any
                    // exception back to the catch below.
                    this.Invoke(new Action(delegate
                    {
                        string timeStr = DateTime.Now.ToString();
                        // Decodes with the system default encoding and removes each CRLF pair, so
                        // "A12345678\r\n" becomes a 9-character code.
                        string barcode = Encoding.Default.GetString(buff).Replace("\r\n", "");

                        log.MES_Logmsg(timeStr + "   " + barcode);
                        string len = barcode.Length.ToString();



                        // Example: with CH2codeLeng at 9, that code is accepted. An empty setting
                        // makes int.Parse throw, which ends in the message box below.
                        if (barcode.Length == int.Parse(CH2codeLeng.Text))
                        {
                            // The code is shown before the PLC is told. If wCH2扫码完成写入 throws, the
                            // code stays on screen and ChkINMsg is not updated.
                            CH2Code.Text = barcode; //显示条码
                            plc.wCH2扫码完成写入();
                            ChkINMsg.Text = "CH2扫码完成";


                        }
                        else
                        {
                            // A wrong length is only reported, with both numbers, and the PLC is
                            // not told.
                            ChkINMsg.Text = "当前条形码长度为" + barcode.Length.ToString() + "     所设置的条码长度为" + CH2codeLeng.Text;
                        }
                        // Runs after either branch and drops any bytes that arrived while this
                        // code was handled. It is not reached if int.Parse or the PLC write
                        // throws.
                        PreSerialPort1.DiscardInBuffer();//再次清空指针



                    }));

                }

            }
            catch (Exception ex)
            {
                // Errors from the read or from the invoked block end here as a message box, and
                // the next DataReceived event starts afresh.
                MessageBox.Show(ex.Message);

            }

        }



        /// <summary>
        /// Each tick, while PreSerialPort1 is open, writes one fixed frame that StrtoHexbyte builds
        /// from the hex text; a closed port is skipped without any message. Any reply comes back
        /// into this same port's input buffer.
        /// </summary>
        private void PreTimer_Tick(object sender, EventArgs e)
        {
            if (PreSerialPort1.IsOpen)
            {

                byte[] data = StrtoHexbyte("01 04 0000 0002 71CB");
                PreSerialPort1.Write(data, 0, data.Length);

            }


        }


        /// <summary>
        /// locked is cleared just before the test, so every click calls plc.反转() and leaves locked
        /// set to true.
        /// </summary>
        private void label35_Click(object sender, EventArgs e)
        {
            locked = false;
            if (!locked)
            {
                plc.反转();
                locked = true;
            }

        }

        /// <summary>
        /// Sends the channel-1 scan-complete signal to the PLC by hand, with no barcode or length
        /// check.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            plc.wCH1扫码完成写入();
            ChkINMsg.Text = "CH1扫码完成";
        }

        /// <summary>
        /// Clears the channel-2 code box by hand.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            CH2Code.Text = "";
        }

        /// <summary>
        /// For each channel whose IP address is set, shows OK in green while its client is
        /// connected. Otherwise it calls btnConnect with that address and the fixed "2000" and
        /// "9999" arguments. This handler writes no failure text itself; it just tries again on the
        /// next tick.
        /// </summary>
        private void yiqichonglian_Tick(object sender, EventArgs e)
        {
            if (this.ch1ipaddress != null)
            {
                if (f1.ch1client.IsConnect)
                {
                    f1.CH1TCP.Text = "OK";
                    f1.CH1TCP.ForeColor = Color.Green;
                }
                else
                {
                    f1.ch1client.btnConnect("2000", ch1ipaddress, "9999");
                }
            }
            if (this.ch2ipaddress != null)
            {


                if (f1.ch2client.IsConnect)
                {
                    f1.CH2TCP.Text = "OK";
                    f1.CH2TCP.ForeColor = Color.Green;
                }
                else
                {
                    f1.ch2client.btnConnect("2000", ch2ipaddress, "9999");
                }
            }
        }

        /// <summary>
        /// Reads one coil through HCPLC.modbusClient with the arguments 10 and 1, and writes the
        /// result only to the console.
        /// </summary>
        private void label10_Click(object sender, EventArgs e)
        {
            bool[] reads = HCPLC.modbusClient.ReadCoils(10, 1);
            Console.WriteLine("Hello World! " + reads);



        }
        /// <summary>
        /// Starts a channel-1 MES check-out by hand, without the barcode length or MES-online
        /// tests.
        /// </summary>
        private void label32_Click(object sender, EventArgs e)
        {

            AddGhMES_CheckOut(1);

        }
        /// <summary>
        /// Shows frm unless a form with the same Name is already open. In that case the open one is
        /// brought forward and frm is disposed, so callers can pass a fresh instance on every
        /// click. A null frm does nothing.
        /// </summary>
        public void OpenForm(Form frm)
        {
            if (frm == null) return;

            foreach (Form activeFrm in Application.OpenForms)
            {
                // Forms whose Name properties are equal count as the same window, whatever
                // instance they are.
                if (activeFrm.Name == frm.Name)
                {
                    activeFrm.Activate();
                    activeFrm.Show();
                    // The new instance was never shown, so disposing it releases it without
                    // touching the window already open.
                    frm.Dispose();

                    // A full collection and finalizer wait run on both paths before returning, and
                    // they block the UI thread while they last.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    return;
                }
            }
            // New windows open centred on the screen and are shown modeless, so this returns at
            // once.
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();


            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Sends a fixed hex command text to the channel-1 TCP client by hand.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {

            ch1client.btnSendData("01 05 00 00 00 01");
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components is released only when disposing is true; after that, the base Form disposes
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
