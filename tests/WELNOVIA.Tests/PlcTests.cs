/*
 * Drives the PLC code with no hardware. SanlingPLC's melsecFx is written and read directly to set
 * inputs and check outputs, and form handlers are called through Station.Call. PLCConnect's
 * private MC client is reached by reflection. HCPLC's static Modbus client is pointed at an
 * HcPlcServer on a random loopback address, and the static state it changes is put back in a
 * finally block. Gauge frames get their CRC from PortComm before being fed to WritePLCPress.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Bench;
using HslCommunication.Profinet.Melsec;
using Xunit;

namespace WELNOVIA.Tests
{
    /// <summary>
    /// PLC paths: the PLCSignal poll, the manual PLC writes and the PLCConfig screen (SanlingPLC over
    /// the in-memory FX PLC), PLCConnect's MC calls, HCPLC over Modbus TCP and the pressure gauge reply.
    /// </summary>
    public class PlcTests
    {
        [Fact]
        public void PLC_poll_turns_the_lamp_green_and_takes_material_in_place()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                Assert.Equal(Color.Red, f.PLCRun.BackColor);
                // M700 is the only bit set. Even so, the poll must turn the lamp green within
                // 3000, set PLCIsRun and CH1开始扫码, and leave CH2开始扫码 false.
                f.plc.melsecFx.Write("M700", true);
                Assert.True(Station.Pump(() => f.PLCRun.BackColor == Color.Green, 3000));
                Assert.True(f.plc.PLCIsRun);
                Assert.True(f.plc.CH1开始扫码);
                Assert.False(f.plc.CH2开始扫码);
            }
        }

        [Fact]
        public void Belt_reverse_and_scan_done_write_D500_and_D50()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                // The two label handlers write to the PLC. ReadSignal2 then reads the result back:
                // CH1扫码 becomes 1 and D50 holds 10.
                st.Call("label35_Click", null, EventArgs.Empty);
                st.Call("label9_Click", null, EventArgs.Empty);
                f.plc.ReadSignal2();
                Assert.Equal(1, f.plc.CH1扫码);
                Assert.Equal(new short[] { 10 }, f.plc.melsecFx.ReadInt16("D50", 1).Content);
                Assert.Equal("CH1扫码完成", f.ChkINMsg.Text);
            }
        }

        [Fact]
        public void PLCConfig_buttons_change_what_ReadSignal2_reads_back()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                // The PLCControl handler must leave exactly one PLCConfig open.
                st.Call("PLCControl_Click", null, EventArgs.Empty);
                PLCConfig screen = Application.OpenForms.OfType<PLCConfig>().Single();
                // Right after opening, communication reads 正常 and the belt direction reads 0.
                Assert.Equal("正常", Shown(screen, "PLC通讯"));
                Assert.Equal("0", Shown(screen, "皮带方向"));

                Click(screen, "BtnReverse");
                Click(screen, "BtnDock");
                Click(screen, "BtnLiftUp");
                Click(screen, "BtnLineRun");
                // Each value is typed into its text box before its button is clicked.
                Find<TextBox>(screen, "MinSpeed").Text = "300";
                Click(screen, "BtnMinSpeed");
                Find<TextBox>(screen, "MaxSpeed").Text = "40000";
                Click(screen, "BtnMaxSpeed");
                // 12a is not an integer, so the button shows "请输入整数" and writes nothing, and D504
                // stays 0.
                Find<TextBox>(screen, "BeltSpeed").Text = "12a";
                Click(screen, "BtnSpeed");

                Assert.Equal("1", Shown(screen, "皮带方向"));
                Assert.Equal("ON", Shown(screen, "对接"));
                Assert.Equal("300", Shown(screen, "最小皮带速度"));
                // 40000 passes the integer check but comes back as a 16-bit signed word: 40000 −
                // 65536 = −25536.
                Assert.Equal("-25536", Shown(screen, "最大皮带速度"));
                Assert.True(f.plc.melsecFx.ReadBool("M500").Content);
                Assert.True(f.plc.melsecFx.ReadBool("M503").Content);
                Assert.Equal(new short[] { 0 }, f.plc.melsecFx.ReadInt16("D504", 1).Content);
                // The 12a entry is the only one that raised a message.
                Assert.Equal(new[] { "请输入整数" }, st.Messages);
            }
        }

        [Fact]
        public void ReadSignal2_maps_the_FX_inputs_to_the_sensor_fields()
        {
            // A bare SanlingPLC with no Station; its melsecFx takes writes directly.
            var plc = new SanlingPLC();
            // X7 is followed by X10 because FX input numbering is octal.
            foreach (string input in new[] { "X7", "X10", "X15", "Y25", "X21", "X22", "X25", "X26" })
            {
                plc.melsecFx.Write(input, true);
            }
            plc.ReadSignal2();
            // The expected values follow the field order listed below. Eight of the fourteen read
            // true, as many as the inputs that were set.
            Assert.Equal(
                new[] { false, true, true, false, true, true, false, true, true, false, false, true, true, false },
                new[] { plc.顶升气缸动点, plc.顶升气缸原点, plc.下压气缸动点, plc.下压气缸原点, plc.下游要料信号, plc.上游要料信号,
                    plc.堵孔气缸动点, plc.堵孔气缸原点, plc.充气气缸动点, plc.充气气缸原点, plc.阻挡1气缸动点, plc.阻挡1气缸原点,
                    plc.阻挡2气缸动点, plc.阻挡2气缸原点 });
        }

        [Fact]
        public void PLCConnect_links_without_network_and_round_trips_signals_and_barcodes()
        {
            using (new Station())
            {
                var p = new PLCConnect();
                // melsecFx is private, and reflection gives the test the same MC client to read D
                // and M devices directly.
                var mc = (MelsecMcNet)typeof(PLCConnect).GetField("melsecFx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p);
                Assert.True(p.PLC_IsCon());

                p.MESok();
                p.WriteMachineReset();
                p.WriteCH2BeeOpen();
                p.ReadSignal();
                Assert.True(p.PLCIsRun);
                Assert.True(p.CH1上料ok);
                Assert.False(p.CH1上料ng);
                Assert.True(p.TWO测试站上位机写入错误1);

                // The opposite writes flip each flag when read back, and M3111 is set after them.
                p.MESng();
                p.Write复位False();
                p.ReadSignal();
                Assert.False(p.CH1上料ok);
                Assert.True(p.CH1上料ng);
                Assert.False(p.TWO测试站上位机写入错误1);
                Assert.True(mc.ReadBool("M3111").Content);
                // These calls also append to the day's PLC_Log file under the working directory.
                Assert.True(File.Exists(Path.Combine("PLC_Log", DateTime.Today.ToString("yyyy-MM-dd") + ".txt")));

                Form1.PlcCode = "ABC123";
                // CH1WriteCode puts the static PlcCode into D3000, read back here over 90
                // characters, and empties PlcCode.
                p.CH1WriteCode();
                Assert.Equal("", Form1.PlcCode);
                Assert.Equal("ABC123", mc.ReadString("D3000", 90).Content);

                // Codes are placed for ReadCode at D3100 and D3300. Nothing is written for CH2, so
                // its field reads "".
                mc.Write("D3100", "SN0042X", 90);
                mc.Write("D3300", "OUT7", 90);
                p.ReadCode();
                p.ReadSignal();
                Assert.Equal("SN0042X", p.CH1条码读取);
                Assert.Equal("", p.CH2条码读取);
                Assert.Equal("OUT7", p.下料条码);
            }
        }

        [Fact]
        public void HC_PLC_coil_read_and_barcodes_through_registers_300_and_400()
        {
            string ip = Station.RandomLoopback();
            using (var st = new Station())
            using (var server = HcPlcServer.Start(ip, 0))
            {
                // Console output is captured around label10_Click, whose handler prints the coil
                // read.
                TextWriter console = Console.Out;
                var output = new StringWriter();
                HCPLC.modbusClient.Disconnect(); // Load may have reached a bench on 127.0.0.1:502
                HCPLC.modbusClient.IPAddress = ip;
                HCPLC.modbusClient.Port = server.Port;
                try
                {
                    var hc = new HCPLC();
                    Assert.True(hc.HCPLC_IsCon());
                    Console.SetOut(output);
                    st.Call("label10_Click", null, EventArgs.Empty);
                    Console.SetOut(console);
                    // The printed text holds the bool array's type name, not its values.
                    Assert.Contains("Hello World! System.Boolean[]", output.ToString());

                    // An odd length ends in a zero low byte; the line PLC moves the code from 300 to 400.
                    hc.ReadPlc();
                    Form1.PlcCode = "AB12C";
                    // "AB12C" packs two ASCII bytes per register, high byte first. 0x4142 is A and
                    // B, 0x3132 is 1 and 2, and 0x4300 is C followed by the zero pad. Coil 847
                    // reads false afterwards.
                    hc.CH1WriteCode();
                    Assert.False(server.Coils[847]);
                    Assert.Equal(new ushort[] { 0x4142, 0x3132, 0x4300, 0 }, server.Registers.Skip(400).Take(4));
                    hc.ReadCode1();
                    Assert.Equal("AB12C", hc.CH1条码读取);

                    // Zero bytes are skipped wherever they are; text without a digit is not taken;
                    // an empty read clears; with the heartbeat coil 888 off nothing is read.
                    SetStation1(server, 0x0041, 0x3200, 0x0042);
                    hc.ReadCode1();
                    Assert.Equal("A2B", hc.CH1条码读取);
                    // 0x4142 is only AB, with no digit, so the earlier A2B stays.
                    SetStation1(server, 0x4142);
                    hc.ReadCode1();
                    Assert.Equal("A2B", hc.CH1条码读取);
                    SetStation1(server);
                    hc.ReadCode1();
                    Assert.Equal("", hc.CH1条码读取);
                    // Coil 888 is turned off and ReadPlc refreshes the coils, so the 99 written
                    // after that is not read.
                    server.Coils[888] = false;
                    hc.ReadPlc();
                    SetStation1(server, 0x3939);
                    hc.ReadCode1();
                    Assert.Equal("", hc.CH1条码读取);

                    // Constop drops the static client's connection.
                    HCPLC.Constop();
                    Assert.False(HCPLC.modbusClient.Connected);
                }
                finally
                {
                    Console.SetOut(console);
                    HCPLC.Constop();
                    HCPLC.data = new bool[1200];
                    HCPLC.modbusClient.IPAddress = "127.0.0.1";
                    HCPLC.modbusClient.Port = 502;
                }
            }
        }

        [Fact]
        public void Gauge_replies_fill_CH1_then_CH2_pressure()
        {
            using (var st = new Station())
            {
                Form1 f = st.Form;
                // The frame reads slave 1, function 3, four data bytes 00 00 01 F4. That is 0x1F4
                // = 500 for CH1, and CH_Press then points at 2.
                st.Call("WritePLCPress", Reply(st, "01 03 04 00 00 01 F4"));
                Assert.Equal("500", f.CH1PLCPress.Text);
                Assert.Equal(2, st.Get<int>("CH_Press"));
                // Data 00 01 00 02 is 0x00010002 = 65536 + 2 = 65538, written to CH2, and CH_Press
                // returns to 1.
                st.Call("WritePLCPress", Reply(st, "01 03 04 00 01 00 02"));
                Assert.Equal("65538", f.CH2PLCPress.Text);
                Assert.Equal(1, st.Get<int>("CH_Press"));
            }
        }

        [Theory]
        [InlineData("01 03 02 01 F4")]
        [InlineData("01 83 04 00 00 01 F4")]
        public void Gauge_reply_that_is_short_or_not_function_3_is_ignored(string frame)
        {
            using (var st = new Station())
            {
                st.Call("WritePLCPress", Reply(st, frame));
                // Neither frame fills the CH1 box or moves CH_Press from 1.
                Assert.Equal("", st.Form.CH1PLCPress.Text);
                Assert.Equal(1, st.Get<int>("CH_Press"));
            }
        }

        /// <summary>The reply frame with its CRC, as hex text the way PressPort_DataReceived makes it.</summary>
        private static string Reply(Station st, string frame)
        {
            PortComm comm = st.Get<PortComm>("comm");
            return comm.ByteToHexStr(comm.SendData(frame));
        }

        private static void SetStation1(HcPlcServer server, params ushort[] registers)
        {
            lock (server.Coils)
            {
                // Clearing all 80 registers from 400 first stops a shorter code from keeping the
                // tail of the last one. Called with no values, it leaves the block all zero, which
                // reads as empty.
                Array.Clear(server.Registers, 400, 80);
                Array.Copy(registers, 0, server.Registers, 400, registers.Length);
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at any depth; Single throws unless the name is unique.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        private static string Shown(Form form, string signal)
        {
            ListView list = Find<ListView>(form, "SignalList");
            // Matches the first column by prefix and returns the second column's text. A prefix
            // shared by two signals makes Single throw.
            return list.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith(signal)).SubItems[1].Text;
        }
    }
}
