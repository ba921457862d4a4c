/*
 * Runs the station form through Station, which copies Config into a temporary working folder and
 * answers message boxes, then checks what the form shows. One test seeds counter and code-length
 * settings before load and checks derived counters, addresses, clients and timers; the other
 * checks the close confirmation for both answers.
 */
using System.Windows.Forms;
using Xunit;

namespace WELNOVIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_reads_settings_shows_counters_and_creates_clients()
        {
            // The callback runs after Config is copied and the working folder is set but before
            // Form1 is built, so the load reads these values, with "Model" resolving inside the
            // temporary folder.
            using (var station = new Station(dir =>
            {
                var ini = new ConfigINI("Model", "Model.ini");
                ini.IniWriteValue("JS", "CH1Sum", "3");
                ini.IniWriteValue("JS", "CH2Sum", "2");
                ini.IniWriteValue("JS", "CH1PASS", "2");
                ini.IniWriteValue("JS", "CH2PASS", "1");
                ini.IniWriteValue("codeleng", "CH1codeleng", "12");
                ini.IniWriteValue("codeleng", "CH2codeleng", "");
            }))
            {
                Form1 f = station.Form;
                Assert.Same(f, Form1.f1);
                // Totals add both channels: 3+2 products and 2+1 passes, leaving 5-3 = 2 fails and
                // a 3/5 = 60% pass rate.
                Assert.Equal("5", f.CH1ProductNumber.Text);
                Assert.Equal("3", f.CH1PassNumber.Text);
                Assert.Equal("2", f.CH1FailNumber.Text);
                Assert.Equal("60%", f.PassLv.Text);
                Assert.Equal("12", f.CH1codeLeng.Text);
                // An empty CH2codeleng is expected to show as 13.
                Assert.Equal("13", f.CH2codeLeng.Text);
                Assert.Equal("MES离线", f.MESCHK.Text);
                Assert.Equal("127.0.0.1", f.ch1ipaddress);
                Assert.Equal("127.0.0.2", f.ch2ipaddress);
                Assert.NotNull(f.ch1client);
                Assert.NotNull(f.ch2client);
                Assert.True(f.DayTime.Enabled && f.yiqichonglian.Enabled && f.timer1.Enabled
                    && f.ClearLog.Enabled && f.ClearMesData.Enabled && f.PLCSignal.Enabled);
                // Passes once a timer tick has replaced the initial clock text, within 2 seconds.
                Assert.True(Station.Pump(() => f.Now.Text != "00:00:00", 2000));
                Assert.Empty(station.Messages);
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes, true)]
        [InlineData(DialogResult.No, false)]
        public void Closing_the_window_asks_once(DialogResult answer, bool closed)
        {
            using (var station = new Station())
            using (var refuseAgain = new Timer { Interval = 10 })
            {
                station.Answer = answer;
                // A repeated question is answered 否, so it cannot come back forever.
                refuseAgain.Tick += (s, e) => { if (station.Messages.Count > 0) station.Answer = DialogResult.No; };
                refuseAgain.Start();
                // The confirmation box is answered by Station's answering timer while the box
                // waits, which also records its text.
                station.Form.Close();
                Assert.Equal(new[] { "将要关闭窗体，是否继续？" }, station.Messages);
                // Yes lets the close go through and disposes the form, while No cancels it.
                Assert.Equal(closed, station.Form.IsDisposed);
            }
        }
    }
}
