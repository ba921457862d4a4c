/*
 * Each tick reads the PLC signals, colors the PLC lamp green when running and red otherwise, then
 * triggers the scanner of each channel whose start-scan flag is set.
 */
using System;
using System.Drawing;

namespace WELNOVIA
{
    public partial class Form1
    {
        /// <summary>
        /// PLC 信号轮询：读 PLC 信号，PLC 灯显示通讯状态 (绿色在线，红色断开)，
        /// 物料到位 (M700/M701) 时向对应扫码枪发送触发指令。
        /// </summary>
        private void PLCSignal_Tick(object sender, EventArgs e)
        {
            plc.ReadSignal();
            PLCRun.BackColor = plc.PLCIsRun ? Color.Green : Color.Red;
            // Both flags are checked independently, so one tick can trigger both scanners.
            if (plc.CH1开始扫码)
            {
                CH1SendCodeRead();
            }
            if (plc.CH2开始扫码)
            {
                CH2SendCodeRead();
            }
        }
    }
}
