/*
 * Runs the form's MES, SPC and IoT calls against a MesServer bench on a free loopback port. Online
 * writes every service address into Model.ini in Station's setup callback. Each test then triggers
 * a call in one of three ways: typing a code, invoking a handler through Station.Call, or firing
 * the WL timer. It checks the status labels, the ChkINMsg text and the day's MES log. Set and
 * PassedCycle fill private Form1 fields by reflection to give the check-out the state of a
 * finished cycle. The last test starts no server, to reach the error path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Bench;
using Xunit;

namespace WELNOVIA.Tests
{
    public class MesTests
    {
        private const string Code = "AB12345678901";

        /// <summary>A free http prefix on a random loopback address (nothing listens there yet).</summary>
        private static string FreePrefix()
        {
            // Port 0 makes the OS pick a free port. The listener stops at once, so MesServer can
            // bind the same address and port.
            var address = IPAddress.Parse(Station.RandomLoopback());
            var probe = new TcpListener(address, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://" + address + ":" + port + "/";
        }

        /// <summary>The station with MES online and every MES/SPC address pointing at prefix.</summary>
        private static Station Online(string prefix)
        {
            return new Station(dir =>
            {
                // mes=True puts the form online. The GhMes, SPC and MES sections all point at
                // prefix, so every call reaches the bench.
                var ini = new ConfigINI("Model", "Model.ini");
                ini.IniWriteValue("Save", "mes", "True");
                ini.IniWriteValue("GhMes", "URL", prefix + "GhMes");
                ini.IniWriteValue("GhMes", "FSTATIONID", "QM01");
                ini.IniWriteValue("GhMes", "FEQNO", "EQ7");
                ini.IniWriteValue("GhMes", "Segment", "S1");
                ini.IniWriteValue("SPC", "URL", prefix + "Spc");
                // Code, rather than the form's own text, is what shows in the SPC reply below.
                ini.IniWriteValue("SPC", "Barcode", Code);
                ini.IniWriteValue("MES", "url", prefix + "CheckPass");
            });
        }

        private static void Set(Station st, string field, object value)
        {
            // GetField returns null for an unknown name, so a misspelled field fails with a
            // NullReferenceException.
            typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(st.Form, value);
        }

        private static string MesLog()
        {
            // The path is relative to the working directory, with one log file per day.
            return File.ReadAllText(Path.Combine("MES_Log", DateTime.Today.ToString("yyyy-MM-dd") + ".txt"));
        }

        private static T Screen<T>() where T : Form
        {
            // Single throws if the screen did not open or is open twice.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>What the channel 1 cycle leaves for the check-out of a passed part.</summary>
        private static void PassedCycle(Station st)
        {
            Form1.MesCh1Code = Code;
            // CH1jieguo, CH1Testtime and the timestamps are private. 12.5 reappears as "测试时间12.5s"
            // in the check-out message.
            Set(st, "CH1jieguo", "PASS");
            Set(st, "CH1Testtime", 12.5);
            Set(st, "CH1starttimestamp", "2024-03-05 08:00:00");
            Set(st, "CH1endtimestamp", "2024-03-05 08:00:12");
            st.Form.CH1Tlight.Text = "OK";
            st.Form.CH1LeakPress.Text = "300.5";
            st.Form.CH1SmallLeak.Text = "1.2";
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Code_of_the_set_length_checks_the_part_in(int ch)
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                TextBox code = ch == 1 ? st.Form.CH1Code : st.Form.CH2Code;
                Label status = ch == 1 ? st.Form.CH1MESStatus : st.Form.CH2MESStatus;
                // This is 12 characters, one short of Code, so there is no check-in and the status
                // stays empty.
                code.Text = Code.Substring(1);
                Assert.Equal("", status.Text);
                // Reaching the full length checks the part in as soon as the text changes, with no
                // further call.
                code.Text = Code;
                Assert.Equal("进站OK", status.Text);
                Assert.Equal("进站成功：条码" + Code + "，工位QM01，第1次进站", (ch == 1 ? st.Form.CH1InMES : st.Form.CH2InMES).Text);
                Assert.Contains("CH" + ch + "进站 " + Code, MesLog());
                (ch == 1 ? st.Form.CH1codeLeng : st.Form.CH2codeLeng).Text = ""; // no length set: nothing is checked in
                code.Text = "X";
                // The status still shows the earlier check-in, unchanged.
                Assert.Equal("进站OK", status.Text);
            }
        }

        [Fact]
        public void Check_out_reports_the_result_and_the_station_refuses_a_part_twice()
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                st.Form.CH1Code.Text = Code;
                PassedCycle(st);
                // The first check-out gives PASS in green, and the bench's message appears after
                // "CH1出站：".
                st.Call("AddGhMES_CheckOut", 1);
                Assert.Equal("PASS", st.Form.CH1MESStatus.Text);
                Assert.Equal(Color.Green, st.Form.CH1MESStatus.ForeColor);
                Assert.Equal("CH1出站：出站成功：条码" + Code + "，工位QM01，结果PASS，测试时间12.5s", st.Form.ChkINMsg.Text);
                Assert.Contains("CH1出站 " + Code, MesLog());

                // The same code checked out again is refused, and the status turns FAIL.
                st.Call("AddGhMES_CheckOut", 1);
                Assert.Equal("FAIL", st.Form.CH1MESStatus.Text);
                Assert.Contains("不能重复出站", st.Form.ChkINMsg.Text);

                // Clearing and then setting the text raises a fresh change, so the check-in runs
                // again. It is refused because the code has already passed at QM01.
                st.Form.CH1Code.Text = "";
                st.Form.CH1Code.Text = Code;
                Assert.Equal("进站NG", st.Form.CH1MESStatus.Text);
                Assert.Equal(Color.Red, st.Form.CH1MESStatus.ForeColor);
                Assert.Equal("进站失败：条码" + Code + "已在工位QM01PASS过站", st.Form.CH1InMES.Text);
            }
        }

        [Fact]
        public void IoT_status_is_reported_when_WL_fires()
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                // Online mode starts with WL enabled.
                Assert.True(st.Form.WL.Enabled);
                st.Form.ChkINMsg.Text = "";
                // A short interval makes the tick fire within the 3000 limit.
                st.Form.WL.Interval = 50;
                Assert.True(Station.Pump(() => st.Form.ChkINMsg.Text != "", 3000));
                Assert.Contains("设备EQ7状态[等待]已记录，第1次上报", st.Form.ChkINMsg.Text);
                // After reporting, the handler restores the long interval and leaves the timer
                // running.
                Assert.Equal(100000, st.Form.WL.Interval);
                Assert.True(st.Form.WL.Enabled);
            }
        }

        [Fact]
        public void SPC_check_sends_the_channel_pressure_and_leak()
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                // Channel 2's code is "X". The values 310 and 0.8 come back as the means in the
                // reply.
                st.Form.CH2Code.Text = "X";
                st.Form.CH2LeakPress.Text = "310";
                st.Form.CH2SmallLeak.Text = "0.8";
                st.Form.AddSpc_CheckApi(2);
                // The message starts with "SPC:", then the code in brackets, then the bench's JSON
                // as sent.
                Assert.StartsWith("SPC:", st.Form.ChkINMsg.Text);
                Assert.EndsWith("[X]: {\"result\":\"OK\",\"msg\":\"SPC已记录：条码" + Code + "第1组，测试压力均值310，泄漏量均值0.8\",\"obj\":null,\"工序\":null}", st.Form.ChkINMsg.Text);
            }
        }

        [Theory]
        [InlineData("300", "PASS", "")]
        [InlineData("450", "FAIL", "CH1出站：{\"Result\":\"0\",\"Message\":\"过站失败：压力450超出[200,400]\"}")]
        public void Check_pass_is_PASS_only_with_values_within_the_limits(string press, string status, string message)
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                st.Form.ch1params.FPtoplimit = "400";
                st.Form.ch1params.FPlowlimit = "200";
                st.Form.ch1params.Leaktoplimit = "5";
                st.Form.ch1params.Leaklowlimit = "0";
                // This check reads CH1Code1, not CH1Code.
                st.Form.CH1Code1.Text = Code;
                st.Form.CH1Tlight.Text = "OK";
                st.Form.CH1LeakPress.Text = press;
                st.Form.CH1SmallLeak.Text = "1.2";
                // Cleared first, so an empty message after PASS shows that nothing was written.
                st.Form.ChkINMsg.Text = "";
                st.Call("AddMES_CheckPass", 1);
                Assert.Equal(status, st.Form.CH1MESStatus.Text);
                Assert.Equal(message, st.Form.ChkINMsg.Text);
            }
        }

        [Fact]
        public void Segment_query_shows_the_segment_last_reported_for_the_code()
        {
            string prefix = FreePrefix();
            using (MesServer.Start(prefix))
            using (var st = Online(prefix))
            {
                st.Form.CH1Code.Text = Code;
                // Calls the menu handler with the item text and two zero arguments.
                st.Call("uiNavBar1_MenuItemClick", "MES设置", 0, 0);
                GhMes settings = Screen<GhMes>();
                Assert.Equal("S1", settings.Segment.Text);
                settings.Segment.Text = "S2";
                // Saving writes the segment back to Model.ini, which is read here through st.Ini.
                settings.BtnSave.PerformClick();
                Assert.Equal("S2", st.Ini.IniReadValue("GhMes", "Segment"));
                PassedCycle(st);
                st.Call("AddGhMES_CheckOut", 1);

                // The pass-code query logs the station as 工序 in its reply.
                st.Call("AddGhMES_CheckPasscode", 1);
                Assert.Contains("\"工序\":\"QM01\"", MesLog());

                st.Call("uiNavBar1_MenuItemClick", "段别查询", 0, 0);
                DuanBie query = Screen<DuanBie>();
                // With no code, the query only prompts. Together with the earlier save
                // confirmation, that makes up every message so far.
                query.BtnQuery.PerformClick();
                Assert.Equal(new[] { "保存成功！", "请输入条码！" }, st.Messages);
                query.Code.Text = Code;
                query.BtnQuery.PerformClick();
                // The query shows S2, the segment saved before the part checked out, not the S1
                // that Online wrote.
                Assert.Equal("S2", query.Segment.Text);
                Assert.Equal("条码" + Code + "当前工序QM01(出站PASS)，段别S2", query.Msg.Text);
                query.Code.Text = "NOSUCHCODE";
                query.BtnQuery.PerformClick();
                // An unknown code clears the segment box.
                Assert.Equal("", query.Segment.Text);
                Assert.Equal("条码NOSUCHCODE无过站记录", query.Msg.Text);
            }
        }

        [Fact]
        public void Save_screen_switches_MES_online_and_offline()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                // A plain Station has MES off, so WL starts disabled.
                Assert.False(f.WL.Enabled);
                // The role is set directly, so the admin menu item opens without a login.
                f.Characters = "管理员";
                st.Call("uiNavBar1_MenuItemClick", "MES在线/离线", 0, 0);
                Save screen = Screen<Save>();
                Assert.False(screen.ChkMES.Checked);
                screen.ChkMES.Checked = true;
                screen.ChkTXT.Checked = true;
                screen.BtnSave.PerformClick();
                // Saving with ChkMES on updates the label and lamp, starts WL and writes mes=True.
                // ChkTXT reaches the form's save object.
                Assert.Equal("MES在线", f.MESCHK.Text);
                Assert.Equal(Color.Green, f.MESLight.BackColor);
                Assert.True(f.WL.Enabled);
                Assert.Equal("True", st.Ini.IniReadValue("Save", "mes"));
                Assert.True(st.Get<Setup.Save>("save").TXT);

                // Unchecking and saving again reverses the label, the lamp and WL.
                screen.ChkMES.Checked = false;
                screen.BtnSave.PerformClick();
                Assert.Equal("MES离线", f.MESCHK.Text);
                Assert.Equal(Color.Red, f.MESLight.BackColor);
                Assert.False(f.WL.Enabled);
                st.Call("MESLight_Click", null, EventArgs.Empty); // the CH2 scanner port is closed: nothing is sent
                // Two saves give two confirmations, and MESLight_Click adds none.
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, st.Messages);
            }
        }

        [Fact]
        public void A_network_error_comes_back_as_text()
        {
            // No server is started, so every call meets a refused connection.
            using (var st = Online(FreePrefix()))
            {
                st.Form.CH1Code.Text = Code;
                // The failure reaches the label as text rather than as an exception.
                Assert.Equal("进站NG", st.Form.CH1MESStatus.Text);
                Assert.StartsWith("MES通讯异常:", st.Form.CH1InMES.Text);

                // The tick reports the same error text, and WL stays on for the next try.
                st.Call("WL_Tick", null, EventArgs.Empty);
                Assert.StartsWith("MES通讯异常:", st.Form.ChkINMsg.Text);
                Assert.True(st.Form.WL.Enabled);
            }
        }
    }
}
