/*
 * Runs the Form1 station end to end against the Bench. Each test starts one or two LeakTester
 * instances on random loopback addresses and builds a Station whose Model.ini points its channels
 * at them. It then pumps the message loop with Station.Pump until the form reaches an expected
 * state, or the timeout makes the assert fail. The private helpers reach into the station by
 * reflection: Field reads a named field of an opened screen, Click runs its private handler, and
 * Menu opens a screen through the navigation bar handler. Results are checked in the controls, the
 * grid, the ini counters, and the CSV and text files under the station's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bench;
using Xunit;

namespace WELNOVIA.Tests
{
    /// <summary>
    /// The two test cycles, instrument start, the 测试参数 and 网口设置 screens, each against leak
    /// testers of the Bench on their own loopback address.
    /// </summary>
    public class ChannelTests
    {
        /// <summary>
        /// Picks random loopback addresses until LeakTester.Start succeeds on one. A
        /// SocketException, such as port 9999 being taken there, just moves on to the next address,
        /// so the loop ends only with a running tester, and ip names its address. Any other
        /// exception escapes to the test.
        /// </summary>
        private static LeakTester Tester(byte slave, double leak, out string ip)
        {
            while (true)
            {
                ip = Station.RandomLoopback();
                try
                {
                    return LeakTester.Start(ip, 9999, slave, leak);
                }
                catch (SocketException)
                {
                }
            }
        }

        /// <summary>Tester addresses, MES mode and the storage path (the station's folder).</summary>
        private static Action<string> Settings(string ch1ip, string ch2ip, bool mes)
        {
            // Nothing is written until the returned action is called with the folder. A channel
            // given only Station.RandomLoopback() has no LeakTester started on it.
            return dir =>
            {
                var ini = new ConfigINI("Model", "Model.ini");
                ini.IniWriteValue("TCP", "CH1IP", ch1ip);
                ini.IniWriteValue("TCP", "CH2IP", ch2ip);
                ini.IniWriteValue("Save", "mes", mes.ToString());
                ini.IniWriteValue("Save", "path", dir);
            };
        }

        /// <summary>
        /// Reads an instance field of any access level from the owner's runtime type. Private
        /// fields declared on a base class are not found. An unknown name makes GetField return
        /// null, so the call ends in a NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Only non-public instance handlers are found, and each is called with a null sender and
        /// EventArgs.Empty. A public or misspelt handler name gives null and then a
        /// NullReferenceException.
        /// </summary>
        private static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// The handler is called with indices 0 and 0 whatever the item. The last entry of
        /// Application.OpenForms is the opened screen only if the item opened one; otherwise it is
        /// whichever form was already last, or null when none is open.
        /// </summary>
        private static Form Menu(Station st, string item)
        {
            st.Call("uiNavBar1_MenuItemClick", item, 0, 0);
            return Application.OpenForms.Cast<Form>().LastOrDefault();
        }

        /// <summary>The CSV rows of the file in the folder, each checked against the header's width.</summary>
        private static string[][] Csv(string dir, string folder, string prefix)
        {
            // Exactly one file in the subfolder may start with the prefix, so a cycle that writes
            // none or a second one fails here. Lines are split on every comma with no quoting, and
            // each row must be as wide as the header.
            string[] files = Directory.GetFiles(Path.Combine(dir, folder), prefix + "*.csv");
            Assert.Single(files);
            string[][] rows = File.ReadAllLines(files[0]).Select(l => l.Split(',')).ToArray();
            Assert.All(rows, r => Assert.Equal(rows[0].Length, r.Length));
            return rows;
        }

        /// <summary>
        /// Leak 5 gives OK, counted under CH1PassNum in 在线OK; leak 80 gives NG, counted under
        /// CH1FailNum in 在线NG. MES mode is on in both cases, which is why both land in the online
        /// folders.
        /// </summary>
        [Theory]
        [InlineData(5, "OK", "在线OK", "CH1PassNum")]
        [InlineData(80, "NG", "在线NG", "CH1FailNum")]
        public void CH1_cycle_shows_and_records_the_result(double leak, string result, string folder, string count)
        {
            string ip;
            var errors = new List<Exception>();
            // Exceptions raised on the UI thread while pumping are collected here and must be
            // empty after the cycle. Application.ThreadException is static, so the handler is
            // removed in finally to keep it out of other tests.
            ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            try
            {
                using (LeakTester tester = Tester(1, leak, out ip))
                using (var st = new Station(Settings(ip, Station.RandomLoopback(), true)))
                {
                    Form1 f = st.Form;
                    // The save setting's TXT flag is switched on before the cycle, and the dated
                    // .txt file under CH1 is awaited at the end.
                    st.Get<Setup.Save>("save").TXT = true;
                    // The client and the on-screen status must both report the connection before
                    // the cycle is started.
                    Assert.True(Station.Pump(() => f.ch1client.IsConnect && f.CH1TCP.Text == "OK", 5000));
                    f.CH1Code.Text = "P1-0001";
                    // label4_Click starts CH1 here and again in the calibration and reconnect
                    // tests.
                    st.Call("label4_Click", null, EventArgs.Empty);
                    bool countdown = false;
                    // The |= latches: countdown turns true on the first pump where CH1chongqi
                    // shows anything but "4", and stays true even if the label is back at "4" when
                    // the grid row appears. Row 0 is then read as the finished cycle.
                    Assert.True(Station.Pump(() => (countdown |= f.CH1chongqi.Text != "4") && f.DataGridView1.Rows.Count > 1, 10000));
                    Assert.True(countdown);
                    Assert.Equal(result, f.CH1Tlight.Text);
                    Assert.Equal("250", f.CH1LeakPress.Text);
                    Assert.Equal(leak.ToString(), f.CH1SmallLeak.Text);
                    // The bar is full and stays so: ProBarRun stops instead of running past Maximum.
                    Station.Pump(() => false, 1000);
                    Assert.Equal(40, f.CH1progressBar.Maximum);
                    Assert.Equal(40, f.CH1progressBar.Value);
                    Assert.False(f.ProBarRun.Enabled);
                    // Index 1 is CH1's slot here, as in chXstartflag[1] below. One forced tick
                    // with the flag set must leave Value at 40.
                    st.Get<int[]>("CHXProBarFlag")[1] = 1; // a result later than the full time: the bar stays full
                    st.Call("ProgressBarRun_Tick", null, EventArgs.Empty);
                    Assert.Equal(40, f.CH1progressBar.Value);
                    Assert.Empty(errors);
                    Assert.Equal("待机", f.CH1Status.Text);
                    Assert.Equal("", f.CH1Code.Text);
                    // Cells 1 to 4 of row 0 must hold code, pressure, leak and result; cell 0 is
                    // not checked. For example, leak 80 is expected as "80Pa".
                    Assert.Equal(new object[] { "P1-0001", "250KPa", leak + "Pa", result },
                        Enumerable.Range(1, 4).Select(i => f.DataGridView1.Rows[0].Cells[i].Value));
                    Assert.Equal("1", st.Ini.IniReadValue("JS", "CH1Sum"));
                    Assert.Equal("1", st.Ini.IniReadValue("Count", "CH1Product"));
                    Assert.Equal("1", st.Ini.IniReadValue("Count", count));
                    // The key is built from the current hour, so a run that crosses the hour
                    // between the cycle and this read looks under the wrong key.
                    Assert.Equal("1", st.Ini.IniReadValue("UPH", "uph" + DateTime.Now.Hour));
                    Assert.Equal("1", f.CH1ProductNumber.Text);
                    string[][] rows = Csv(st.Dir, folder, "1_");
                    // The first column is skipped. The code must keep its leading tab, and the
                    // four times are whole seconds with an s suffix.
                    Assert.Equal(new[] { "\tP1-0001", "4s", "1s", "1s", "1s", "250KPa", leak + "Pa", result }, rows[1].Skip(1));
                    // The dated text file is polled for rather than read at once. A normal cycle
                    // must leave no CH1Spot folder.
                    Assert.True(Station.Pump(() => File.Exists(Path.Combine(st.Dir, "CH1", DateTime.Today.ToString("yyyy-MM-dd") + ".txt")), 2000));
                    Assert.False(Directory.Exists(Path.Combine(st.Dir, "CH1Spot")));
                }
            }
            finally
            {
                Application.ThreadException -= onError;
            }
        }

        /// <summary>
        /// Tester 2 always reports leak 80, so the cycle is NG. The online flag decides both the
        /// CSV folder, 在线NG or 离线NG, and whether CeiNG1 under FuCei reads 1 or 0.
        /// </summary>
        [Theory]
        [InlineData(true, "在线NG", "1")]
        [InlineData(false, "离线NG", "0")]
        public void CH2_NG_cycle_records_the_result_and_retest_count(bool online, string folder, string retests)
        {
            string ip;
            using (LeakTester tester = Tester(2, 80, out ip))
            using (var st = new Station(Settings(Station.RandomLoopback(), ip, online)))
            {
                Form1 f = st.Form;
                Assert.True(Station.Pump(() => f.ch2client.IsConnect, 5000));
                // With the 工程师 role set, the CH2仪器启动 menu item starts the cycle; the start test
                // shows the same kind of item does nothing with no role.
                f.Characters = "工程师";
                f.CH2Code.Text = "P2-0001";
                st.Call("uiNavBar1_MenuItemClick", "CH2仪器启动", 0, 0);
                Assert.True(Station.Pump(() => f.DataGridView2.Rows.Count > 1, 10000));
                Assert.Equal("NG", f.CH2Tlight.Text);
                Assert.Equal(new object[] { "P2-0001", "250KPa", "80Pa", "NG" },
                    Enumerable.Range(1, 4).Select(i => f.DataGridView2.Rows[0].Cells[i].Value));
                string[][] rows = Csv(st.Dir, folder, "2_");
                Assert.Equal(new[] { "\tP2-0001", "4s", "1s", "1s", "1s", "250KPa", "80Pa", "NG" }, rows[1].Skip(1));
                Assert.Equal(retests, st.Ini.IniReadValue("FuCei", "CeiNG1"));
                // ParseExact throws a FormatException unless CH2endtimestamp has exactly the form
                // yyyy-MM-dd HH:mm:ss, so this line is itself the check.
                DateTime.ParseExact(st.Get<string>("CH2endtimestamp"), "yyyy-MM-dd HH:mm:ss", null);
                // Status and code are polled for, since they need not be reset yet when the grid
                // row appears.
                Assert.True(Station.Pump(() => f.CH2Status.Text == "待机" && f.CH2Code.Text == "", 2000));
            }
        }

        [Fact]
        public void Instrument_start_needs_a_role_on_the_menu_and_runs_from_MachineStart()
        {
            string ip;
            using (LeakTester tester = Tester(1, 0, out ip))
            using (var st = new Station(Settings(ip, Station.RandomLoopback(), false)))
            {
                Form1 f = st.Form;
                Assert.True(Station.Pump(() => f.ch1client.IsConnect, 5000));
                // No role is set, so the menu item must leave Writes(0) at 0 after half a second
                // of pumping.
                st.Call("uiNavBar1_MenuItemClick", "CH1仪器启动", 0, 0);
                Station.Pump(() => false, 500);
                Assert.Equal(0, tester.Writes(0));
                // Setting CH1's start flag by hand and starting MachineStart must give exactly one
                // Writes(0) and the 启动 status. After that the timer turns itself off, and the
                // leak-0 cycle ends OK.
                st.Get<int[]>("chXstartflag")[1] = 1;
                f.MachineStart.Start();
                Assert.True(Station.Pump(() => tester.Writes(0) == 1 && f.CH1Status.Text == "启动", 3000));
                Assert.True(Station.Pump(() => !f.MachineStart.Enabled, 1000));
                Assert.True(Station.Pump(() => f.CH1Tlight.Text == "OK", 8000));
            }
        }

        [Fact]
        public void Test_parameters_upload_to_the_tester_and_read_back()
        {
            string ip;
            using (LeakTester tester = Tester(1, 0, out ip))
            using (var st = new Station(Settings(ip, Station.RandomLoopback(), false)))
            {
                Form1 f = st.Form;
                Assert.True(Station.Pump(() => f.ch1client.IsConnect, 5000));
                // The 厂商 role opens 测试参数 here; the other tests use 工程师 for their screens.
                f.Characters = "厂商";
                Form e = Menu(st, "测试参数");
                Assert.IsType<Electricity>(e);
                var fields = new Dictionary<string, string>
                {
                    { "FullTime", "6" }, { "BalanTime", "1.5" }, { "TestTime1", "2" }, { "ExhaustTime", "1" },
                    { "RelieveDelay", "0.3" }, { "DelayTime1", "0" }, { "DelayTime2", "0.1" }, { "Evolume", "12.5" },
                    { "FPtoplimit", "350" }, { "FPlowlimit", "150" }, { "BalanPreMax", "400" }, { "BalanPreMin", "-20" },
                    { "Leaktoplimit", "20" }, { "Leaklowlimit", "0.5" },
                };
                foreach (var pair in fields)
                {
                    Field<TextBox>(e, pair.Key).Text = pair.Value;
                }
                // PUnit index 3 reads back as "bar" and LUnit index 5 as "Pa/s", as asserted after
                // the read.
                Field<ComboBox>(e, "PUnit").SelectedIndex = 3;
                Field<ComboBox>(e, "LUnit").SelectedIndex = 5;
                Field<CheckBox>(e, "ChkBee").Checked = true;
                Click(e, "BtnUpload_Click");
                Assert.True(Station.Pump(() => Field<Button>(e, "BtnUpload").Enabled, 3000));
                // The upload is done once BtnUpload is enabled again; a further 300 ms of pumping
                // runs before the fields are cleared.
                Station.Pump(() => false, 300);
                foreach (var pair in fields)
                {
                    Field<TextBox>(e, pair.Key).Text = "";
                }
                Field<ComboBox>(e, "PUnit").SelectedIndex = 0;
                Field<ComboBox>(e, "LUnit").SelectedIndex = 0;
                Field<CheckBox>(e, "ChkBee").Checked = false;
                Click(e, "BtnRead_Click");
                Assert.True(Station.Pump(() => Field<Button>(e, "BtnRead").Enabled, 4000));
                // Each text must come back exactly as typed, for example "1.5" and "-20", so a
                // reply formatted as "1.50" would fail.
                Assert.Equal(fields, fields.ToDictionary(p => p.Key, p => Field<TextBox>(e, p.Key).Text));
                Assert.Equal("bar", Field<ComboBox>(e, "PUnit").Text);
                Assert.Equal("Pa/s", Field<ComboBox>(e, "LUnit").Text);
                Assert.True(Field<CheckBox>(e, "ChkBee").Checked);
                Assert.Equal("bar", f.ch1params.PUnit);
                // FullTime 6 gives progressBar_value 60, which matches the Maximum of 40 in the
                // CH1 cycle whose CSV row shows 4s.
                Assert.Equal(60, f.ch1params.progressBar_value);
                Assert.Empty(st.Messages);
            }
        }

        [Fact]
        public void Test_parameters_save_and_reload_sets_and_refuse_an_empty_field()
        {
            // No tester is started here. ParaNum selects a parameter set: set 2 is saved with
            // FullTime 7, switching to set 0 reloads its 4, and switching back reloads 7. The
            // saved count 1params_number reads 3 for index 2.
            using (var st = new Station(Settings(Station.RandomLoopback(), Station.RandomLoopback(), false)))
            {
                st.Form.Characters = "厂商";
                Form e = Menu(st, "测试参数");
                var num = Field<ComboBox>(e, "ParaNum");
                var fullTime = Field<TextBox>(e, "FullTime");
                Assert.Equal("4", fullTime.Text);
                num.SelectedIndex = 2;
                fullTime.Text = "7";
                Click(e, "BtnKeep_Click");
                // The result of Pump is ignored; the messages, in order, are checked after the
                // failed upload.
                Station.Pump(() => st.Messages.Count > 0, 2000);
                num.SelectedIndex = 0;
                Assert.Equal("4", fullTime.Text);
                num.SelectedIndex = 2;
                Assert.Equal("7", fullTime.Text);
                Assert.Equal("3", st.Ini.IniReadValue("Parameters", "1params_number"));
                // Uploading with an empty field must give 输入参数格式不对 and leave BtnUpload enabled.
                fullTime.Text = "";
                Click(e, "BtnUpload_Click");
                Station.Pump(() => st.Messages.Count > 1, 2000);
                Assert.Equal(new[] { "仪器编号：1保存3组参数成功！", "输入参数格式不对" }, st.Messages);
                Assert.True(Field<Button>(e, "BtnUpload").Enabled);
            }
        }

        [Fact]
        public void Calibrations_reach_the_tester_and_polling_resumes_start_detection()
        {
            string ip1, ip2;
            using (LeakTester tester1 = Tester(1, 0, out ip1))
            using (LeakTester tester2 = Tester(2, 0, out ip2))
            using (var st = new Station(Settings(ip1, ip2, false)))
            {
                Form1 f = st.Form;
                Assert.True(Station.Pump(() => f.ch1client.IsConnect && f.ch2client.IsConnect, 5000));
                f.Characters = "工程师";
                Form e = Menu(st, "测试参数");
                st.Call("label4_Click", null, EventArgs.Empty);
                // The calibration is clicked only once CH1 has reached step 3. It must give one
                // Writes(5) on tester 1 and put ch1step back at 1, while CH2 keeps polling and CH1
                // still finishes OK.
                Assert.True(Station.Pump(() => f.ch1step == 3, 3000));
                Click(e, "PressureCalibration_Click");
                Assert.True(Station.Pump(() => tester1.Writes(5) == 1, 2000));
                Assert.Equal(1, f.ch1step);
                Assert.True(f.CH2IsRun.Enabled); // the other channel goes on polling
                Assert.True(Station.Pump(() => f.CH1Tlight.Text == "OK", 8000));
                // MachineNum index 1 directs the next calibration to tester 2: one Writes(6) there
                // and none on tester 1, with CH1IsRun still running.
                Field<ComboBox>(e, "MachineNum").SelectedIndex = 1;
                Click(e, "PressDiffCalibration_Click");
                Assert.True(Station.Pump(() => tester2.Writes(6) == 1, 2000));
                Assert.True(f.CH1IsRun.Enabled);
                Assert.Equal(0, tester1.Writes(6));
            }
        }

        [Fact]
        public void A_dropped_tester_is_reported_and_reconnected_at_the_address_saved_in_ConfigTCP()
        {
            string ip1, ip2;
            // The first tester is outside a using block because it is disposed partway through to
            // drop the connection.
            LeakTester first = Tester(1, 0, out ip1);
            using (var st = new Station(Settings(ip1, Station.RandomLoopback(), false)))
            {
                Form1 f = st.Form;
                Assert.True(Station.Pump(() => f.ch1client.IsConnect, 5000));
                first.Dispose();
                // The drop must show NG and give exactly one message, which begins with 仪器1连接断开.
                Assert.True(Station.Pump(() => !f.ch1client.IsConnect && f.CH1TCP.Text == "NG" && st.Messages.Count == 1, 3000));
                Assert.StartsWith("仪器1连接断开", st.Messages[0]);
                f.Characters = "工程师";
                Form tcp = Menu(st, "网口设置");
                var ch1 = Field<TextBox>(tcp, "CH1IP");
                // The 网口设置 screen must show the address that was saved in Model.ini.
                Assert.Equal(ip1, ch1.Text);
                using (LeakTester second = Tester(1, 0, out ip2))
                {
                    ch1.Text = ip2;
                    Click(tcp, "BtnSave_Click");
                    Assert.Equal(ip2, st.Ini.IniReadValue("TCP", "CH1IP"));
                    Assert.Equal(ip2, f.ch1ipaddress);
                    // The reconnect timer is shortened to 200 ms so that the retry at the new
                    // address falls within the 5-second wait.
                    f.yiqichonglian.Interval = 200;
                    Assert.True(Station.Pump(() => f.ch1client.IsConnect && f.CH1TCP.Text == "OK", 5000));
                    // A start after the reconnect must reach 启动, showing the channel works again.
                    st.Call("label4_Click", null, EventArgs.Empty);
                    Assert.True(Station.Pump(() => f.CH1Status.Text == "启动", 3000));
                }
            }
        }

        /// <summary>Replies the stages must not act on: too short for the stage, or not hex.</summary>
        [Theory]
        [InlineData(1, "0101")]
        [InlineData(2, "01030C00000000")]
        [InlineData(3, "0103320001")]
        [InlineData(5, "01")]
        [InlineData(3, "0103")]
        public void Short_replies_leave_the_channel_where_it_is(int stage, string reply)
        {
            // Stage and step are set to the same value so that a move of either shows. ChkINMsg is
            // emptied so that any reply shown there, as the garbled one in the next test is, fails
            // the last assert.
            using (var st = new Station(Settings(Station.RandomLoopback(), Station.RandomLoopback(), false)))
            {
                Form1 f = st.Form;
                f.ch1stage = stage;
                f.ch1step = stage;
                f.ChkINMsg.Text = "";
                f.TCP_DataReceived(reply, 1);
                Assert.Equal(stage, f.ch1stage);
                Assert.Equal(stage, f.ch1step);
                Assert.Equal("待机", f.CH1Status.Text);
                Assert.Equal("", f.ChkINMsg.Text);
            }
        }

        [Fact]
        public void A_garbled_result_reply_is_shown_and_logged()
        {
            using (var st = new Station(Settings(Station.RandomLoopback(), Station.RandomLoopback(), false)))
            {
                Form1 f = st.Form;
                f.ch1stage = 3;
                // "0103" followed by 106 letters Z makes a 110-character reply. Unlike the short
                // ones, it is shown in ChkINMsg and appended to Warning_Log/Warning.txt, yet the
                // stage still stays at 3.
                f.TCP_DataReceived("0103" + new string('Z', 106), 1);
                Assert.StartsWith("CH1-1收发：", f.ChkINMsg.Text);
                Assert.Contains("CH1-1收发：", File.ReadAllText(Path.Combine(st.Dir, "Warning_Log", "Warning.txt")));
                Assert.Equal(3, f.ch1stage);
            }
        }
    }
}
