/*
 * Manual PLC control panel. Each button calls one command on the main form's shared PLC object,
 * then rereads and lists its signals, so the list shows the state after that command. The three
 * speed buttons first parse their text box as an integer and send nothing if parsing fails.
 * RefreshSignals is the single path that fills SignalList; the form's load, every command and the
 * refresh button all go through it.
 */
using System;
using System.Windows.Forms;

namespace WELNOVIA
{
    /// <summary>
    /// PLC 手动控制：皮带、扫码、气缸、流水线、对接和皮带速度写入主窗体的 PLC，
    /// 每次动作和刷新后显示 ReadSignal2 读回的信号。
    /// </summary>
    public partial class PLCConfig : Form
    {
        public PLCConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looked up on every access, so commands always go to the PLC instance that Form1.f1 holds
        /// at that moment. Form1.f1 must be set before any handler of this form runs.
        /// </summary>
        private SanlingPLC plc
        {
            get { return Form1.f1.plc; }
        }

        private void PLCConfig_Load(object sender, EventArgs e)
        {
            RefreshSignals();
        }

        private void BtnForward_Click(object sender, EventArgs e)
        {
            plc.正转();
            RefreshSignals();
        }

        private void BtnReverse_Click(object sender, EventArgs e)
        {
            plc.反转();
            RefreshSignals();
        }

        private void BtnScanOn_Click(object sender, EventArgs e)
        {
            plc.开启扫码();
            RefreshSignals();
        }

        private void BtnScanOff_Click(object sender, EventArgs e)
        {
            plc.关闭扫码();
            RefreshSignals();
        }

        private void BtnLiftUp_Click(object sender, EventArgs e)
        {
            plc.顶升气缸上升();
            RefreshSignals();
        }

        private void BtnLiftDown_Click(object sender, EventArgs e)
        {
            plc.顶升气缸下压();
            RefreshSignals();
        }

        private void BtnPressUp_Click(object sender, EventArgs e)
        {
            plc.下压气缸上升();
            RefreshSignals();
        }

        private void BtnPressDown_Click(object sender, EventArgs e)
        {
            plc.下压气缸下压();
            RefreshSignals();
        }

        private void BtnPlugUp_Click(object sender, EventArgs e)
        {
            plc.堵孔气缸上升();
            RefreshSignals();
        }

        private void BtnPlugDown_Click(object sender, EventArgs e)
        {
            plc.堵孔气缸下压();
            RefreshSignals();
        }

        private void BtnLineRun_Click(object sender, EventArgs e)
        {
            plc.流水线动作();
            RefreshSignals();
        }

        private void BtnLineStop_Click(object sender, EventArgs e)
        {
            plc.流水线停止();
            RefreshSignals();
        }

        private void BtnDock_Click(object sender, EventArgs e)
        {
            // The same call handles both docking directions: true here, false in BtnUndock_Click.
            plc.对接(true);
            RefreshSignals();
        }

        private void BtnUndock_Click(object sender, EventArgs e)
        {
            plc.对接(false);
            RefreshSignals();
        }

        private void BtnSpeed_Click(object sender, EventArgs e)
        {
            int speed;
            // If parsing fails, ReadNumber has already shown its prompt; nothing is written and
            // the list is not refreshed. Any integer passes with no range check here, so -5 is
            // sent as is.
            if (ReadNumber(BeltSpeed, out speed))
            {
                plc.皮带运行转速(speed);
                RefreshSignals();
            }
        }

        private void BtnMinSpeed_Click(object sender, EventArgs e)
        {
            int speed;
            if (ReadNumber(MinSpeed, out speed))
            {
                plc.皮带运行最小转速(speed);
                RefreshSignals();
            }
        }

        private void BtnMaxSpeed_Click(object sender, EventArgs e)
        {
            int speed;
            if (ReadNumber(MaxSpeed, out speed))
            {
                plc.皮带运行最大转速(speed);
                RefreshSignals();
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshSignals();
        }

        /// <summary>
        /// Trims, then parses, so " 1500 " yields 1500 and true. Empty text, "15.5" or a value
        /// beyond int range such as 3000000000 shows the prompt and returns false with value 0.
        /// </summary>
        private static bool ReadNumber(TextBox box, out int value)
        {
            if (int.TryParse(box.Text.Trim(), out value))
            {
                return true;
            }
            MessageBox.Show("请输入整数");
            return false;
        }

        /// <summary>
        /// 读 ReadSignal2 的信号并列出；PLC 未通讯时其余各项保持上次读到的值。
        /// </summary>
        private void RefreshSignals()
        {
            // The read comes first so that the Add calls below list values from this read rather
            // than an earlier one.
            plc.ReadSignal2();
            // BeginUpdate and EndUpdate stop repainting while the list is cleared and rebuilt, so
            // it redraws once instead of once per row.
            SignalList.BeginUpdate();
            SignalList.Items.Clear();
            Add("PLC通讯", plc.PLCIsRun ? "正常" : "断开");
            Add("皮带方向 D500 (1=反转)", plc.CH1扫码.ToString());
            Add("对接 M510", OnOff(plc.R对接));
            Add("最小皮带速度 D520", plc.最小皮带速度.ToString());
            Add("最大皮带速度 D522", plc.最大皮带速度.ToString());
            Add("顶升气缸动点 X6", OnOff(plc.顶升气缸动点));
            Add("顶升气缸原点 X7", OnOff(plc.顶升气缸原点));
            Add("下压气缸动点 X10", OnOff(plc.下压气缸动点));
            Add("下压气缸原点 X11", OnOff(plc.下压气缸原点));
            Add("下游要料信号 X15", OnOff(plc.下游要料信号));
            Add("上游要料信号 Y25", OnOff(plc.上游要料信号));
            Add("堵孔气缸动点 X20", OnOff(plc.堵孔气缸动点));
            Add("堵孔气缸原点 X21", OnOff(plc.堵孔气缸原点));
            Add("充气气缸动点 X22", OnOff(plc.充气气缸动点));
            Add("充气气缸原点 X23", OnOff(plc.充气气缸原点));
            Add("阻挡1气缸动点 X24", OnOff(plc.阻挡1气缸动点));
            Add("阻挡1气缸原点 X25", OnOff(plc.阻挡1气缸原点));
            Add("阻挡2气缸动点 X26", OnOff(plc.阻挡2气缸动点));
            Add("阻挡2气缸原点 X27", OnOff(plc.阻挡2气缸原点));
            SignalList.EndUpdate();
        }

        private void Add(string name, string value)
        {
            // Each row holds two texts, the signal name and its value, as separate subitems.
            SignalList.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        /// <summary>
        /// Maps a bit to the ON/OFF text used in the value column.
        /// </summary>
        private static string OnOff(bool value)
        {
            return value ? "ON" : "OFF";
        }
    }
}
