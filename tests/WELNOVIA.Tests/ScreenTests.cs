/*
 * Works the form's screens through the same menu handler the navigation bar uses. It covers role
 * changes through LogOn and UserManagement, the port, UPH, retest, alarm and leak-compensation
 * screens, and count clearing. Settings are seeded into the ini files, inside Station's setup
 * callback where the form must see them at load. Results are read back through ReadConfig, the
 * screens' controls or st.Messages. When a role may not open a screen, nothing opens, and Open
 * reports null.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WELNOVIA.Tests
{
    public class ScreenTests
    {
        /// <summary>Clicks a menu item as the navigation bar does; returns the screen it left open, if any.</summary>
        private static T Open<T>(Station st, string item) where T : Form
        {
            st.Call("uiNavBar1_MenuItemClick", item, 0, 0);
            // SingleOrDefault gives null when the item opened nothing, as for a role without
            // access. Two open screens of type T still throw.
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        private static void Login(Station st, string role, string password)
        {
            LogOn logOn = Open<LogOn>(st, "登录");
            logOn.UserName.SelectedItem = role;
            logOn.PassWord.Text = password;
            logOn.BtnLogOn.PerformClick();
        }

        [Fact]
        public void LogOn_sets_the_role_only_with_its_password_and_logout_takes_it_back()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                // Both tries fail: a wrong password and an empty one each add the same message and
                // keep the operator role.
                Login(st, "管理员", "111111");
                Login(st, "管理员", "");
                Assert.Equal(new[] { "密码错误！", "密码错误！" }, st.Messages);
                Assert.Equal("操作员", f.Characters);
                Assert.Equal("操作员", f.Admin.Text);
                Assert.False(f.CH1codeLeng.Enabled || f.CH2codeLeng.Enabled);
                // As operator, the UPH screen does not open.
                Assert.Null(Open<UPH>(st, "查看UPH"));

                // The right password closes LogOn, switches the role and label, and enables both
                // code-length boxes.
                Login(st, "管理员", "333333");
                Assert.Empty(Application.OpenForms.OfType<LogOn>());
                Assert.Equal("管理员", f.Characters);
                Assert.Equal("管理员", f.Admin.Text);
                Assert.True(f.CH1codeLeng.Enabled && f.CH2codeLeng.Enabled);
                Assert.NotNull(Open<UPH>(st, "查看UPH"));

                // Logout returns the role, the label and the boxes to the operator state.
                st.Call("uiNavBar1_MenuItemClick", "注销", 0, 0);
                Assert.Equal("操作员", f.Characters);
                Assert.Equal("操作员", f.Admin.Text);
                Assert.False(f.CH1codeLeng.Enabled || f.CH2codeLeng.Enabled);
            }
        }

        [Fact]
        public void Password_change_needs_the_old_one_and_holds_at_the_next_login()
        {
            using (var st = new Station())
            {
                Login(st, "管理员", "333333");
                UserManagement um = Open<UserManagement>(st, "权限设置");
                // The old password must belong to the role being changed, so the admin password is
                // refused for 工程师.
                um.UserName.SelectedItem = "工程师";
                um.OldWord.Text = "333333";
                um.NewWord.Text = "abc123";
                um.BtnChange.PerformClick();
                Assert.Equal("旧密码错误！", st.Messages.Last());
                um.OldWord.Text = "222222";
                um.NewWord.Text = "abc123";
                um.BtnChange.PerformClick();
                Assert.Equal("密码修改成功！", st.Messages.Last());

                st.Call("uiNavBar1_MenuItemClick", "注销", 0, 0);
                // After the change, the old password fails and the role stays operator; the new
                // one logs in.
                Login(st, "工程师", "222222");
                Assert.Equal("密码错误！", st.Messages.Last());
                Assert.Equal("操作员", st.Form.Characters);
                Login(st, "工程师", "abc123");
                Assert.Equal("工程师", st.Form.Characters);
            }
        }

        [Fact]
        public void Port_screen_shows_and_saves_the_keys_ReadPort_reads()
        {
            using (var st = new Station())
            {
                // Written before the screen opens, so its PLCPort box shows the file's value.
                new ConfigINI("Port", "MultimeterPort.ini").IniWriteValue("Port", "PLCPort", "COM7");
                st.Form.Characters = "工程师";
                Port p = Open<Port>(st, "串口设置");
                Assert.Equal("COM7", p.PLCPort.Text);

                // "96OO" ends in the letter O rather than zeros. The save is refused with a
                // message and nothing is written, so CH1CodeBaud still reads "".
                p.CodeBaud.Text = "96OO";
                p.BtnSave.PerformClick();
                Assert.Equal("波特率须为数字！", st.Messages.Last());
                Assert.Equal("", new ReadConfig().ReadPort().CH1CodeBaud);

                p.CodePort.Text = "COM3";
                p.CodeBaud.Text = "9600";
                p.CH2CodePort.Text = "COM4";
                p.CH2CodeBaud.Text = "19200";
                p.PressPort.Text = "COM5";
                p.PressBaud.Text = "38400";
                p.PLCBaud.Text = "115200";
                // PLCPort was left as loaded, so the save keeps COM7 beside the new values.
                p.BtnSave.PerformClick();
                Setup.Port port = new ReadConfig().ReadPort();
                Assert.Equal(new[] { "COM3", "9600", "COM4", "19200", "COM5", "38400", "COM7", "115200" },
                    new[] { port.CH1CodePort, port.CH1CodeBaud, port.CH2CodePort, port.CH2CodeBaud, port.PressPort, port.PressBaud, port.PLCPort, port.PLCBaud });
            }
        }

        [Fact]
        public void UPH_screen_shows_what_Uph_counted_an_hour_a_row()
        {
            // For example, at 09:xx hour is 9 and other is 21.
            int hour = DateTime.Now.Hour;
            int other = (hour + 12) % 24; // the other shift: no reset at this hour clears it
            using (var st = new Station(dir =>
            {
                var ini = new ConfigINI("Model", "Model.ini");
                ini.IniWriteValue("UPH", "uph" + other, "7");
                ini.IniWriteValue("UPH", "uph" + hour, "5"); // an earlier shift's count: this shift's first unit clears it, once
            }))
            {
                // Two calls make the current hour read 2, not 5 + 2.
                st.Form.Uph();
                st.Form.Uph();
                st.Form.Characters = "工程师";
                UPH u = Open<UPH>(st, "查看UPH");
                Assert.Equal(24, u.UphGrid.Rows.Count);
                // The row index equals the hour. At hour 23 the label reads 23:00-24:00, because
                // hour + 1 is not wrapped.
                Assert.Equal(hour.ToString("00") + ":00-" + (hour + 1).ToString("00") + ":00", u.UphGrid.Rows[hour].Cells[0].Value);
                Assert.Equal("2", u.UphGrid.Rows[hour].Cells[1].Value);
                Assert.Equal("7", u.UphGrid.Rows[other].Cells[1].Value);
                // Every row except hour and other shows 0, so 24 − 2 = 22.
                Assert.Equal(22, u.UphGrid.Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells[1].Value == "0"));
            }
        }

        [Fact]
        public void Retest_screen_from_its_button_shows_what_SelectCodeNG_counted()
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            using (var st = new Station(dir =>
            {
                var ini = new ConfigINI("Model", "Model.ini");
                ini.IniWriteValue("Save", "path", dir);
                // CeiNG1 starts at 4 and CeiNG2 empty. The save path is dir, the folder holding
                // today's 在线NG files for channels 1 and 2, and CODE-9 appears once in each.
                ini.IniWriteValue("FuCei", "CeiNG1", "4");
                ini.IniWriteValue("FuCei", "CeiNG2", ""); // no count yet
                Directory.CreateDirectory(Path.Combine(dir, "在线NG"));
                File.WriteAllText(Path.Combine(dir, "在线NG", "1_" + today + ".csv"), "A100,NG\nCODE-9,NG\n");
                File.WriteAllText(Path.Combine(dir, "在线NG", "2_" + today + ".csv"), "CODE-9,NG\n");
            }))
            {
                // After one SelectCodeNG call for CODE-9, CeiNG1 keeps its 4, CeiNG2 goes from
                // empty to 1 and CeiNG3 shows 0.
                st.Form.SelectCodeNG("CODE-9", "NG");
                // button1 opens DateNG, which is read back as the single open instance.
                st.Form.button1.PerformClick();
                DateNG d = Application.OpenForms.OfType<DateNG>().Single();
                Assert.Equal(new[] { "4", "1", "0" }, new[] { d.CeiNG1.Text, d.CeiNG2.Text, d.CeiNG3.Text });
            }
        }

        [Fact]
        public void Alarm_screen_lists_inserted_alarms_newest_first()
        {
            using (var st = new Station())
            {
                var wa = new WarningLog();
                // The alarms are inserted in time order, the 08:00 one first.
                wa.InsertWarningData("2026-01-02 08:00:00", "-", "CSV:磁盘已满");
                wa.InsertWarningData("2026-01-02 09:30:00", "CH1", "TCP信息接收:断开");
                st.Form.Characters = "工程师";
                Warning w = Open<Warning>(st, "报警记录");
                var rows = w.WarningGrid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                int newer = rows.IndexOf("2026-01-02 09:30:00|CH1|TCP信息接收:断开");
                int older = rows.IndexOf("2026-01-02 08:00:00|-|CSV:磁盘已满");
                // IndexOf gives −1 for a missing row, which fails the range. The upper bound of
                // older − 1 requires the newer row to come first.
                Assert.InRange(newer, 0, older - 1);
            }
        }

        [Fact]
        public void Advanced_settings_open_for_the_vendor_only_save_what_ReadFlow_reads_until_the_role_drops_back()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                Login(st, "工程师", "222222");
                // The engineer role cannot open 高级功能设置. The vendor login can, and it also enables
                // the UserClear timer.
                Assert.Null(Open<LeakCompensate>(st, "高级功能设置"));
                Login(st, "厂商", "888888");
                Assert.True(f.UserClear.Enabled);
                LeakCompensate lc = Open<LeakCompensate>(st, "高级功能设置");
                Assert.Equal("0", lc.CH1Compen.Text);
                lc.CH1Compen.Text = "1.5";
                // One bad value blocks the whole save with a message, since "x" is not a number.
                lc.CH2Compen.Text = "x";
                lc.BtnSave.PerformClick();
                Assert.Equal("补偿值须为数字！", st.Messages.Last());
                lc.CH2Compen.Text = "-0.25";
                lc.BtnSave.PerformClick();
                Assert.Equal("保存成功！", st.Messages.Last());
                // ReadFlow returns the saved compensations as doubles, 1.5 and −0.25.
                Model.Flow flow = new ReadConfig().ReadFlow();
                Assert.Equal(1.5, flow.CH1Cont_Pre_Compen);
                Assert.Equal(-0.25, flow.CH2Cont_Pre_Compen);
                // Closed so that the later Open sees no old instance.
                lc.Close();

                // Firing UserClear's tick by hand drops the role to operator and locks the
                // code-length boxes and the advanced screen again.
                st.Call("UserClear_Tick", f.UserClear, EventArgs.Empty);
                Assert.Equal("操作员", f.Characters);
                Assert.Equal("操作员", f.Admin.Text);
                Assert.False(f.CH1codeLeng.Enabled);
                Assert.Null(Open<LeakCompensate>(st, "高级功能设置"));
            }
        }

        [Fact]
        public void Clearing_counts_from_the_menu_keeps_the_shown_counters_at_zero()
        {
            using (var st = new Station(dir =>
            {
                var ini = new ConfigINI("Model", "Model.ini");
                // CH1ProductNumber then shows 5, which is the two channel totals 3 + 2.
                ini.IniWriteValue("JS", "CH1Sum", "3");
                ini.IniWriteValue("JS", "CH2Sum", "2");
                ini.IniWriteValue("JS", "CH1PASS", "2");
                ini.IniWriteValue("JS", "CH2PASS", "1");
            }))
            {
                Form1 f = st.Form;
                Assert.Equal("5", f.CH1ProductNumber.Text);
                f.Characters = "工程师";
                // Clearing from the menu needs a role above operator, which is set directly here.
                st.Call("uiNavBar1_MenuItemClick", "清除产能", 0, 0);
                // Redraws the CH1 counters from the cleared counts, so all three read 0.
                f.WriteCH1ProductCount();
                Assert.Equal(new[] { "0", "0", "0" }, new[] { f.CH1ProductNumber.Text, f.CH1PassNumber.Text, f.CH1FailNumber.Text });
            }
        }
    }
}
