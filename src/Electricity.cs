/*
 * Edits the parameter sets of two instruments, reached through Form1.f1's ch1client and ch2client.
 * It also moves those sets between three places: the INI file, the form's fields and the
 * instrument. MachineNum is the shared selector throughout: index 0 means channel 1 and frames
 * prefixed "01 ", index 1 means channel 2 and "02 ". Upload, read-back and calibration are each a
 * chain of one-shot Timers that stop themselves on their first tick, spacing frames 300 to 1000 ms
 * apart. The read and calibration chains stop the channel's CHxIsRun polling first, and every
 * chain but upload failure ends by restarting it at 1000 ms with step 1. SetParameters and
 * ReadParameters store and load numbered sets locally. The Load handler gates editing by
 * Form1.f1.Characters.
 */
using HslCommunication;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WELNOVIA;

namespace WELNOVIA
{
    public partial class Electricity : Form
    {
        public Electricity()
        {
            InitializeComponent();
        }

        private void Electricity_Load(object sender, EventArgs e)
        {
            // Selecting instrument 1 first makes later MachineNum.SelectedIndex + 1 lookups
            // resolve to channel 1. Only channel 1's last saved set number is restored on open.
            MachineNum.SelectedIndex = 0;
            ReadParametersNumber(1);
            //参数权限
            if (Form1.f1.Characters == "操作员")
            {
                // The "操作员" role loses every parameter editor, both unit lists, the buzzer and
                // vacuum boxes and the save button. Upload and read stay enabled, so loaded sets
                // can still be sent or refreshed but not changed or stored.
                ChkBee.Enabled = false;
                CH1CHKVacuum.Enabled = false;
                CH2CHKVacuum.Enabled = false;
                BtnKeep.Enabled = false;//保存参数
                FullTime.Enabled = false;
                BalanTime.Enabled = false;
                TestTime1.Enabled = false;
                ExhaustTime.Enabled = false;
                DelayTime1.Enabled = false;
                DelayTime2.Enabled = false;
                RelieveDelay.Enabled = false;
                Evolume.Enabled = false;
                FPtoplimit.Enabled = false; 
                FPlowlimit.Enabled = false;
                BalanPreMax.Enabled = false;
                BalanPreMin.Enabled = false;
                Leaktoplimit.Enabled = false;
                Leaklowlimit.Enabled = false;
                PUnit.Enabled = false;
                LUnit.Enabled = false;
            }
            else if (Form1.f1.Characters == "工程师")
            {
                // The "工程师" role keeps the delays, equivalent volume, balance limits, buzzer and
                // save button editable. The fill, balance, test and exhaust times, the
                // fill-pressure and leak limits and both units stay locked.
                PUnit.Enabled = false;
                LUnit.Enabled = false;
                FullTime.Enabled = false;
                BalanTime.Enabled = false;
                TestTime1.Enabled = false;
                ExhaustTime.Enabled = false;
                FPlowlimit.Enabled = false;
                FPtoplimit.Enabled = false;
                Leaktoplimit.Enabled = false;
                Leaklowlimit.Enabled = false;
            }
            if (Form1.f1.Characters != "厂商")
            {
                // Any role other than "厂商" hides the balance pressure-difference boxes and the two
                // fixed "Pa" labels. Their values are still uploaded and saved, whatever was last
                // loaded into them.
                label111.Visible = false;
                label112.Visible = false;
                label117.Visible = false;
                BalanPreMax.Visible = false;
                BalanPreMin.Visible = false;
                label116.Visible = false;
            }

            // Fills the hidden press-limit group from Form1.f1, so SaveConfig writes back the
            // current values unless they are edited.
            PressMax.Text = Form1.f1.PressMax.ToString();
            PressMin.Text = Form1.f1.PressMin.ToString();
            PressingTimeMax.Text = Form1.f1.PressingTimeMax.ToString();
            PressingTimeMin.Text = Form1.f1.PressingTimeMin.ToString();
        }

        private void BtnUpload_Click(object sender, EventArgs e)
        {

            try
            {
                // The button stays disabled for the whole 400 ms + 300 ms chain. It is re-enabled
                // by BeeSave_Tick, or here on empty input or an exception.
                BtnUpload.Enabled = false;
                // This checks emptiness only. Non-numeric text passes and then throws in a Convert
                // call below, which lands in the catch with the button re-enabled.
                if (FullTime.Text != "" && BalanTime.Text != "" && TestTime1.Text != "" && ExhaustTime.Text != ""
                       && DelayTime1.Text != "" && DelayTime2.Text != "" && RelieveDelay.Text != "" && Evolume.Text != "" && LUnit.Text != "" && PUnit.Text != "" &&
                FPtoplimit.Text != "" && FPlowlimit.Text != "" && BalanPreMax.Text != "" && BalanPreMin.Text != "" && Leaktoplimit.Text != "" && Leaklowlimit.Text != "")
                {
                    // Times go out as tenths of a second in one 16-bit register: 2.5 → 25 →
                    // "0019". Convert.ToInt32 rounds half to even, so 0.25 → 2.5 → 2. A value over
                    // 6553.5 or below zero formats to more than four hex digits.
                    Double FT = Convert.ToDouble(FullTime.Text) * 10;
                    Double BT = Convert.ToDouble(BalanTime.Text) * 10;
                    Double T1 = Convert.ToDouble(TestTime1.Text) * 10;
                    Double ET = Convert.ToDouble(ExhaustTime.Text) * 10;
                    Double RD = Convert.ToDouble(RelieveDelay.Text) * 10;
                    Double D1 = Convert.ToDouble(DelayTime1.Text) * 10;
                    Double D2 = Convert.ToDouble(DelayTime2.Text) * 10;
                    string F = Convert.ToInt32(FT).ToString("x4");
                    string B = Convert.ToInt32(BT).ToString("x4");
                    string t1 = Convert.ToInt32(T1).ToString("x4");
                    string e1 = Convert.ToInt32(ET).ToString("x4");
                    string R = Convert.ToInt32(RD).ToString("x4");
                    string d1 = Convert.ToInt32(D1).ToString("x4");
                    string d2 = Convert.ToInt32(D2).ToString("x4");


                    // Each limit is sent as an IEEE single in two registers. On a little-endian
                    // machine, GetBytes yields the low byte first and Reverse makes it big-endian.
                    // The 16-bit halves are then swapped so the low word leads: 1.0f = 3F800000 →
                    // "00003F80".
                    Byte[] data2 = BitConverter.GetBytes(Convert.ToSingle(FPtoplimit.Text));
                    string hex2 = BitConverter.ToString(data2.Reverse().ToArray()).Replace("-", "");
                    string FPtoplimit1 = hex2.Substring(4, 4) + hex2.Substring(0, 4);

                    Byte[] data3 = BitConverter.GetBytes(Convert.ToSingle(FPlowlimit.Text));
                    string hex3 = BitConverter.ToString(data3.Reverse().ToArray()).Replace("-", "");
                    string FPlowlimit1 = hex3.Substring(4, 4) + hex3.Substring(0, 4);

                    Byte[] data4 = BitConverter.GetBytes(Convert.ToSingle(BalanPreMax.Text));
                    string hex4 = BitConverter.ToString(data4.Reverse().ToArray()).Replace("-", "");
                    string BalanPreMax1 = hex4.Substring(4, 4) + hex4.Substring(0, 4);

                    Byte[] data5 = BitConverter.GetBytes(Convert.ToSingle(BalanPreMin.Text));
                    string hex5 = BitConverter.ToString(data5.Reverse().ToArray()).Replace("-", "");
                    string BalanPreMin1 = hex5.Substring(4, 4) + hex5.Substring(0, 4);

                    Byte[] data6 = BitConverter.GetBytes(Convert.ToSingle(Leaktoplimit.Text));
                    string hex6 = BitConverter.ToString(data6.Reverse().ToArray()).Replace("-", "");
                    string Leaktoplimit1 = hex6.Substring(4, 4) + hex6.Substring(0, 4);

                    Byte[] data7 = BitConverter.GetBytes(Convert.ToSingle(Leaklowlimit.Text));
                    string hex7 = BitConverter.ToString(data7.Reverse().ToArray()).Replace("-", "");
                    string Leaklowlimit1 = hex7.Substring(4, 4) + hex7.Substring(0, 4);

                    Byte[] data8 = BitConverter.GetBytes(Convert.ToSingle(Evolume.Text));
                    string hex8 = BitConverter.ToString(data8.Reverse().ToArray()).Replace("-", "");
                    string Evolume1 = hex8.Substring(4, 4) + hex8.Substring(0, 4);

                    // The unit's list position is sent as one register, for example "KPa" at index
                    // 1 → "0001". Reordering the PUnit or LUnit items therefore changes the value
                    // the instrument receives.
                    int punit = PUnit.SelectedIndex;
                    int lunit = LUnit.SelectedIndex;
                    string punit1 = punit.ToString("x4");
                    string lunit1 = lunit.ToString("x4");

                    // Header in the layout of Modbus function 0x10: it writes 0x0017 = 23
                    // registers starting at 0x03EE, carrying 0x2E = 46 data bytes. That is seven
                    // time registers, seven two-register floats (14) and two unit registers.
                    // Adding a field means changing both counts.
                    SendText.Text = "10 03 EE 00 17 2E";
                    SendText.Text += F;
                    SendText.Text += B;
                    SendText.Text += t1;
                    SendText.Text += e1;
                    SendText.Text += R;
                    SendText.Text += d1;
                    SendText.Text += d2;
                    SendText.Text += FPtoplimit1;
                    SendText.Text += FPlowlimit1;
                    SendText.Text += BalanPreMax1;
                    SendText.Text += BalanPreMin1;
                    SendText.Text += Leaktoplimit1;
                    SendText.Text += Leaklowlimit1;
                    SendText.Text += Evolume1;
                    SendText.Text += punit1;
                    SendText.Text += lunit1;

                    // Index 0 sends to ch1client with address "01" and index 1 to ch2client with
                    // "02", each setting that channel's stage to 10. Any other index sends
                    // nothing, but the end-upload timer below still starts.
                    switch (MachineNum.SelectedIndex)
                    {
                        case 0:
                            Form1.f1.ch1client.btnSendData("01 " + SendText.Text);
                            Form1.f1.ch1stage = 10;
                            break;
                        case 1:
                            Form1.f1.ch2client.btnSendData("02 " + SendText.Text);
                            Form1.f1.ch2stage = 10;
                            break;
                        case 2:                           
                            break;
                    }

                    // The follow-up frame goes out from EndUpload1_Tick 400 ms later, so the two
                    // frames are not sent back to back.
                    EndUpload1.Interval = 400;
                    EndUpload1.Start();
                }
                else
                {
                    MessageBox.Show("输入参数格式不对");
                    BtnUpload.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                BtnUpload.Enabled = true;
            }

        }

        //结束上传
        private void EndUpload1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire once. Function 0x05 with FF00 switches coil
                // 3 on, on the same instrument that just received the parameter block.
                EndUpload1.Stop();
                SendText.Text = "05 00 03 FF 00";
                switch (MachineNum.SelectedIndex)
                {
                    case 0:

                        Form1.f1.ch1client.btnSendData("01 " + SendText.Text);
                        Form1.f1.ch1stage = 10;
                        break;
                    case 1:

                        Form1.f1.ch2client.btnSendData("02 " + SendText.Text);
                        Form1.f1.ch2stage = 10;
                        break;
                    case 2:
                        break;
                }
                // The buzzer frame follows 300 ms later. Only BeeSave_Tick re-enables BtnUpload on
                // the normal path; an error here re-enables it at once.
                BeeSave.Interval = 300;
                BeeSave.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                BtnUpload.Enabled = true;
            }
        }

        //设置蜂鸣器
        private void BeeSave_Tick(object sender, EventArgs e)
        {
            // Fires once, 700 ms after the upload click. Coil 4 is written FF00 when the buzzer
            // box is checked and 0000 otherwise. The value comes from the checkbox at this moment,
            // not at click time.
            BeeSave.Stop();
            string chk;
            if (ChkBee.Checked)
            {
                chk = "FF00";
            }
            else
            {
                chk = "0000";
            }
            SendText.Text = "05 00 04";
            SendText.Text += chk;
            switch (MachineNum.SelectedIndex)
            {
                case 0:
                    Form1.f1.ch1client.btnSendData("01 " + SendText.Text);
                    Form1.f1.ch1stage = 10;
                    // The upload chain never stopped this channel's polling, yet it restarts it
                    // here with a fresh 1000 ms interval and step 1.
                    Form1.f1.CH1IsRun.Interval = 1000;
                    Form1.f1.CH1IsRun.Start();
                    Form1.f1.ch1step = 1;
                    break;
                case 1:
                    Form1.f1.ch2client.btnSendData("02 " + SendText.Text);
                    Form1.f1.ch2stage = 10;
                    Form1.f1.CH2IsRun.Interval = 1000;
                    Form1.f1.CH2IsRun.Start();
                    Form1.f1.ch2step = 1;
                    break;
            }
            // Runs whatever the index, so the button always comes back at the end of the chain.
            BtnUpload.Enabled = true;
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Every index other than 0, including -1, stops CH2IsRun. ReadParam_Tick restarts
                // polling for the selected channel once the read chain ends.
                if (MachineNum.SelectedIndex == 0)
                {
                    Form1.f1.CH1IsRun.Stop();
                }
                else
                {
                    Form1.f1.CH2IsRun.Stop();
                }

                // BtnRead returns only in ReadParam_Tick or in the catch below, about 1.4 s after
                // the click on the normal path.
                BtnRead.Enabled = false;
                // ReadBee is started before the first request is sent, putting roughly 400 ms
                // between the two read frames.
                ReadBee.Interval = 400;
                ReadBee.Start();
                switch (MachineNum.SelectedIndex)
                {
                    case 0:
                        #region
                        // Function 0x03 reads 0x001D = 29 registers starting at 0x03E8 (1000). The
                        // upload writes from 0x03EE, six registers later, and 6 + 23 = 29, so this
                        // read spans the uploaded block.
                        Form1.f1.ch1client.btnSendData("01 03 03 E8 00 1D");
                        Form1.f1.ch1stage = 2;
                        Form1.f1.ch1readpara = true;//防止串口阻塞
                        #endregion
                        break;
                    case 1:
                        #region
                        Form1.f1.ch2client.btnSendData("02 03 03 E8 00 1D");
                        Form1.f1.ch2stage = 2;
                        Form1.f1.ch2readpara = true;//防止串口阻塞 
                        #endregion
                        break;
                    case 2:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                BtnRead.Enabled = true;
            }
        }

        private void ReadBee_Tick(object sender, EventArgs e)
        {
            ReadBee.Stop();
            switch (MachineNum.SelectedIndex)
            {
                case 0:
                    #region
                    // Function 0x01 reads one coil at address 4, the coil that BeeSave_Tick writes
                    // for the buzzer. The channel's stage becomes 6 instead of 2.
                    Form1.f1.ch1client.btnSendData("01 01 00 04 00 01");
                    Form1.f1.ch1stage = 6;
                    Form1.f1.ch1readpara = true;//防止串口阻塞 
                    #endregion
                    break;
                case 1:
                    #region
                    Form1.f1.ch2client.btnSendData("02 01 00 04 00 01");
                    Form1.f1.ch2stage = 6;
                    Form1.f1.ch2readpara = true;//防止串口阻塞 
                    #endregion
                    break;
                case 2:
                    break;
            }
            // Results are copied into the form 1000 ms after the coil request.
            ReadParam.Interval = 1000;
            ReadParam.Start();
        }

        private void ReadParam_Tick(object sender, EventArgs e)
        {
            // Fires once. No reply is checked here: the method copies ch1params or ch2params
            // exactly as they stand after the 1.4 s chain.
            ReadParam.Stop();
            Model.CH_PARAMS MCHPARAMS = new Model.CH_PARAMS();
            switch (MachineNum.SelectedIndex)
            {
                case 0:
                    MCHPARAMS = Form1.f1.ch1params;
                    Form1.f1.CH1IsRun.Interval = 1000;
                    Form1.f1.CH1IsRun.Start();
                    Form1.f1.ch1step = 1;
                    break;
                case 1:
                    MCHPARAMS = Form1.f1.ch2params;
                    Form1.f1.CH2IsRun.Interval = 1000;
                    Form1.f1.CH2IsRun.Start();
                    Form1.f1.ch2step = 1;
                    break;
                case 2:
                    break;
            }
            // ParaName is left unchanged, so it keeps the name of the set last loaded from the INI
            // file.
            FullTime.Text = MCHPARAMS.FullTime;
            BalanTime.Text = MCHPARAMS.BalanTime;
            TestTime1.Text = MCHPARAMS.TestTime1;
            ExhaustTime.Text = MCHPARAMS.ExhaustTime;
            Evolume.Text = MCHPARAMS.Evolume;
            DelayTime1.Text = MCHPARAMS.DelayTime1;
            DelayTime2.Text = MCHPARAMS.DelayTime2;
            RelieveDelay.Text = MCHPARAMS.RelieveDelay;
            FPtoplimit.Text = MCHPARAMS.FPtoplimit;
            FPlowlimit.Text = MCHPARAMS.FPlowlimit;
            BalanPreMax.Text = MCHPARAMS.BalanPreMax;
            BalanPreMin.Text = MCHPARAMS.BalanPreMin;
            Leaktoplimit.Text = MCHPARAMS.Leaktoplimit;
            Leaklowlimit.Text = MCHPARAMS.Leaklowlimit;
            PUnit.SelectedIndex = MCHPARAMS.PUnit_index;
            LUnit.SelectedIndex = MCHPARAMS.LUnit_index;
            ChkBee.Checked = MCHPARAMS.ChkBee;
            BtnRead.Enabled = true;
        }

        private void BtnKeep_Click(object sender, EventArgs e)
        {

            // Parses ParaNum.Text rather than SelectedIndex; with items "1" to "10" the two agree.
            // The set is stored under channel MachineNum.SelectedIndex + 1.
            int setNumber = Convert.ToInt32(ParaNum.Text);
            SetParameters(MachineNum.SelectedIndex + 1, setNumber);

        }

        private void ParaNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing another set number reloads every field from the INI file for the current
            // instrument, replacing unsaved edits.
            int setNumber = ParaNum.SelectedIndex + 1;
            ReadParameters(MachineNum.SelectedIndex + 1, setNumber);
        }

        private void SetParameters(int CH, int i)
        {
            // Keys in section "Parameters" combine the channel prefix and the set suffix: channel
            // 2, set 3 → "2fulltime3". params_number records the last saved set for this channel.
            // Text is written unvalidated, and the buzzer is stored as "True" or "False".
            ConfigINI crfINI = new ConfigINI("Model", Form1.f1.machine);
            crfINI.IniWriteValue("Parameters", $"{CH}params_number", ParaNum.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}paraname{i}", ParaName.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}fulltime{i}", FullTime.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}balantime{i}", BalanTime.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}testtime1{i}", TestTime1.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}exhausttime{i}", ExhaustTime.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}delaytime1{i}", DelayTime1.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}delaytime2{i}", DelayTime2.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}relievedelay{i}", RelieveDelay.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}evolume{i}", Evolume.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}fptoplimit{i}", FPtoplimit.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}fplowlimit{i}", FPlowlimit.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}balanpremax{i}", BalanPreMax.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}balanpremin{i}", BalanPreMin.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}leaktoplimit{i}", Leaktoplimit.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}leaklowlimit{i}", Leaklowlimit.Text);
            crfINI.IniWriteValue("Parameters", $"{CH}punit{i}", PUnit.SelectedIndex.ToString());
            crfINI.IniWriteValue("Parameters", $"{CH}lunit{i}", LUnit.SelectedIndex.ToString());
            crfINI.IniWriteValue("Parameters", $"{CH}bee{i}", ChkBee.Checked.ToString());
            MessageBox.Show($"仪器编号：{CH}保存{i}组参数成功！");
        }

        private void ReadParametersNumber(int CH)
        {
            ConfigINI crfINI = new ConfigINI("Model", Form1.f1.machine);
            // A missing or empty key leaves ParaNum unselected and the fields as designed. "3" →
            // SelectedIndex 2 → set 3. Assigning SelectedIndex can also raise
            // ParaNum_SelectedIndexChanged, so the same set may be loaded twice.
            string result = crfINI.IniReadValue("Parameters", $"{CH}params_number");
            if (!string.IsNullOrEmpty(result))
            {
                ParaNum.SelectedIndex = Convert.ToInt32(result) - 1;
                ReadParameters(CH, Convert.ToInt32(ParaNum.Text));
            }
        }

        private void ReadParameters(int CH, int i)
        {
            // Loads channel CH, set i through ReadConfig and copies every field. This includes
            // ParaName, which the instrument read-back leaves untouched.
            Model.CH_PARAMS MCHPARAMS = new ReadConfig().ReadParameters(CH, i);
            ParaName.Text = MCHPARAMS.ParaName;
            FullTime.Text = MCHPARAMS.FullTime;
            BalanTime.Text = MCHPARAMS.BalanTime;
            TestTime1.Text = MCHPARAMS.TestTime1;
            ExhaustTime.Text = MCHPARAMS.ExhaustTime;
            DelayTime1.Text = MCHPARAMS.DelayTime1;
            DelayTime2.Text = MCHPARAMS.DelayTime2;
            RelieveDelay.Text = MCHPARAMS.RelieveDelay;
            Evolume.Text = MCHPARAMS.Evolume;
            FPtoplimit.Text = MCHPARAMS.FPtoplimit;
            FPlowlimit.Text = MCHPARAMS.FPlowlimit;
            BalanPreMax.Text = MCHPARAMS.BalanPreMax;
            BalanPreMin.Text = MCHPARAMS.BalanPreMin;
            Leaktoplimit.Text = MCHPARAMS.Leaktoplimit;
            Leaklowlimit.Text = MCHPARAMS.Leaklowlimit;
            PUnit.SelectedIndex = MCHPARAMS.PUnit_index;
            LUnit.SelectedIndex = MCHPARAMS.LUnit_index;
            ChkBee.Checked = MCHPARAMS.ChkBee;
        }

        private void Compensation_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops polling on the selected instrument's channel. The calibration command is then sent
        /// 400 ms later by PressCali_Tick, which restarts it.
        /// </summary>
        private void PressureCalibration_Click(object sender, EventArgs e)
        {
            (MachineNum.SelectedIndex == 0 ? Form1.f1.CH1IsRun : Form1.f1.CH2IsRun).Stop();
            // The 400 ms delay separates stopping the poll from sending the calibration frame.
            PressCali.Interval = 400;
            PressCali.Start();
        }

        private void PressDiffCalibration_Click(object sender, EventArgs e)
        {
            (MachineNum.SelectedIndex == 0 ? Form1.f1.CH1IsRun : Form1.f1.CH2IsRun).Stop();
            // Same pattern as pressure calibration: polling stops now and PressDiffCali_Tick sends
            // coil 6 after 400 ms.
            PressDiffCali.Interval = 400;
            PressDiffCali.Start();
        }

        //压力校验
        private void PressCali_Tick(object sender, EventArgs e)
        {
            // Fires once. Function 0x05 switches coil 5 on. Unlike BeeSave_Tick, this path also
            // sets the channel's readpara flag after restarting polling.
            PressCali.Stop();
            SendText.Text = " 05 00 05 FF 00";
            switch (MachineNum.SelectedIndex)
            {
                case 0:
                    Form1.f1.ch1client.btnSendData("01 " + SendText.Text);
                    Form1.f1.ch1stage = 10;
                    Form1.f1.CH1IsRun.Interval = 1000;
                    Form1.f1.CH1IsRun.Start();
                    Form1.f1.ch1step = 1;
                    Form1.f1.ch1readpara = true;
                    break;
                case 1:
                    Form1.f1.ch2client.btnSendData("02 " + SendText.Text);
                    Form1.f1.ch2stage = 10;
                    Form1.f1.CH2IsRun.Interval = 1000;
                    Form1.f1.CH2IsRun.Start();
                    Form1.f1.ch2step = 1;
                    Form1.f1.ch2readpara = true;
                    break;
                case 2:
                    break;
            }
        }
        //压力差校验
        private void PressDiffCali_Tick(object sender, EventArgs e)
        {
            // Fires once. Coil 6 is switched on with FF00, then polling resumes exactly as in
            // PressCali_Tick. With no case 2, other indices send nothing.
            PressDiffCali.Stop();
            SendText.Text = " 05 00 06 FF 00";
            switch (MachineNum.SelectedIndex)
            {
                case 0:
                    Form1.f1.ch1client.btnSendData("01 " + SendText.Text);
                    Form1.f1.ch1stage = 10;
                    Form1.f1.CH1IsRun.Interval = 1000;
                    Form1.f1.CH1IsRun.Start();
                    Form1.f1.ch1step = 1;
                    Form1.f1.ch1readpara = true;
                    break;
                case 1:
                    Form1.f1.ch2client.btnSendData("02 " + SendText.Text);
                    Form1.f1.ch2stage = 10;
                    Form1.f1.CH2IsRun.Interval = 1000;
                    Form1.f1.CH2IsRun.Start();
                    Form1.f1.ch2step = 1;
                    Form1.f1.ch2readpara = true;
                    break;
            }
        }

        private void MachineNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed key is swallowed, so the instrument can only be changed by picking from
            // the list.
            e.Handled = true;
        }

        private void MachineNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching instrument loads the same set number from the other channel's INI keys. If
            // ParaNum has no selection, -1 + 1 asks for set 0.
            ReadParameters(MachineNum.SelectedIndex + 1, ParaNum.SelectedIndex + 1);
        }

        private void CH1CHKVacuum_Click(object sender, EventArgs e)
        {
            // A CheckBox toggles before Click fires. With the PLC running, PLCSignal is restarted
            // so its next tick comes a full 1000 ms later. Otherwise the else branch undoes the
            // user's toggle.
            if (Form1.f1.plc.PLCIsRun)
            {
                Form1.f1.PLCSignal.Stop();
                Form1.f1.PLCSignal.Interval = 1000;
                Form1.f1.PLCSignal.Start();
            }
            else
            {
                CH1CHKVacuum.Checked = !CH1CHKVacuum.Checked;
                MessageBox.Show("PLC未通讯！");
            }
        }

        private void CH2CHKVacuum_Click(object sender, EventArgs e)
        {
            if (Form1.f1.plc.PLCIsRun)
            {
                Form1.f1.PLCSignal.Stop();
                Form1.f1.PLCSignal.Interval = 1000;
                Form1.f1.PLCSignal.Start();
            }
            else
            {
                CH2CHKVacuum.Checked = !CH2CHKVacuum.Checked;
                MessageBox.Show("PLC未通讯！");
            }
        }

        private void SaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value is parsed and assigned in turn. If a later field fails to parse, the
                // earlier ones are already set on Form1.f1, and nothing is written to the INI
                // file.
                Form1.f1.PressMax = Convert.ToDouble(PressMax.Text);
                Form1.f1.PressMin = Convert.ToDouble(PressMin.Text);
                Form1.f1.PressingTimeMax = Convert.ToDouble(PressingTimeMax.Text);
                Form1.f1.PressingTimeMin = Convert.ToDouble(PressingTimeMin.Text);
                ConfigINI crfINI = new ConfigINI("Model", Form1.f1.machine);
                // Stored in section "Press" of the same INI file as the parameter sets, as the raw
                // text typed.
                crfINI.IniWriteValue("Press", "PressMax", PressMax.Text);
                crfINI.IniWriteValue("Press", "PressMin", PressMin.Text);
                crfINI.IniWriteValue("Press", "PressingTimeMax", PressingTimeMax.Text);
                crfINI.IniWriteValue("Press", "PressingTimeMin", PressingTimeMin.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void uiGroupBox13_Click(object sender, EventArgs e)
        {

        }

        private void Electricity_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Electricity_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // The same barcode-length text goes to all three channel fields on Form1 without
            // parsing, and nothing is written to the INI file.
            Form1.f1.CH1codeLeng.Text = uiTextBox4.Text;
            Form1.f1.CH2codeLeng.Text = uiTextBox4.Text;
            Form1.f1.CH3codeLeng.Text = uiTextBox4.Text;
            MessageBox.Show("设置成功");
        }

        private void uiGroupBox14_Click(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
