/*
 * Reports each channel's barcode to MES at check-in and check-out, and reloads the MES settings.
 * Both report methods pick the channel-1 controls when CH is 1 and the channel-2 controls for any
 * other value. They send through MES_Method with the shared Ghcheckin settings and parse the reply
 * with ReadResult. The status label turns green only on an "OK" result, and the raw reply is
 * logged. ReloadMesSettings replaces save and Ghcheckin, so every later report uses the new
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELNOVIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 进站：条码达到码长且MES在线时，用 [GhMes] 设置向MES进站，应答显示在 MES/入站 栏并记入MES日志。
        /// </summary>
        private void AddGhMES_CheckPass(int CH)
        {
            string code = CH == 1 ? CH1Code.Text : CH2Code.Text;
            string text = MES_Method.GhCheckIn(Ghcheckin, code, CH == 1 ? ch1params : ch2params);
            Setup.Result result = MES_Method.ReadResult(text);
            // The match is exact and case-sensitive, so an empty or lower-case result counts as
            // NG.
            bool ok = result.result == "OK";
            Label status = CH == 1 ? CH1MESStatus : CH2MESStatus;
            status.Text = ok ? "进站OK" : "进站NG";
            status.ForeColor = ok ? Color.Green : Color.Red;
            (CH == 1 ? CH1InMES : CH2InMES).Text = result.msg;
            // The raw reply text is logged rather than result.msg, so the log keeps the full MES
            // answer.
            log.MES_Logmsg(DateTime.Now.ToString() + "   CH" + CH + "进站 " + code + "   " + text);
        }

        /// <summary>
        /// 出站：测试结束后把结果、时间、参数和测量值报给MES，MES 栏显示 PASS (MES接受) 或 FAIL。
        /// 条码取测试开始时保存的 MesCh1Code/MesCh2Code，手动出站时它已清空，取条码框。
        /// </summary>
        private void AddGhMES_CheckOut(int CH)
        {
            string text;
            string code;
            if (CH == 1)
            {
                // A non-empty static barcode wins over the text box, which may already hold the
                // next part's code.
                code = MesCh1Code != "" ? MesCh1Code : CH1Code.Text;
                // Test time is sent with one decimal (12.36 becomes "12.4"). Pressure and leak
                // values go as the label text currently shows them.
                text = MES_Method.GhCheckOut(Ghcheckin, code, CH1jieguo, CH1Testtime.ToString("0.0"), CH1starttimestamp, CH1endtimestamp, ch1params, CH1LeakPress.Text, CH1SmallLeak.Text, CH1BigLeak.Text);
            }
            else
            {
                code = MesCh2Code != "" ? MesCh2Code : CH2Code.Text;
                text = MES_Method.GhCheckOut(Ghcheckin, code, CH2jieguo, CH2Testtime.ToString("0.0"), CH2starttimestamp, CH2endtimestamp, ch2params, CH2LeakPress.Text, CH2SmallLeak.Text, CH2BigLeak.Text);
            }
            Setup.Result result = MES_Method.ReadResult(text);
            bool ok = result.result == "OK";
            Label status = CH == 1 ? CH1MESStatus : CH2MESStatus;
            status.Text = ok ? "PASS" : "FAIL";
            status.ForeColor = ok ? Color.Green : Color.Red;
            // Both channels write to the shared status bar, and its colour is left as the last
            // ShowMessage set it.
            ChkINMsg.Text = "CH" + CH + "出站：" + result.msg;
            log.MES_Logmsg(DateTime.Now.ToString() + "   CH" + CH + "出站 " + code + "   " + text);
        }

        /// <summary>
        /// 存储设置/MES设置画面保存后重新读取 [Save] 和 [GhMes]：在线/离线显示和物联上报随之切换。
        /// </summary>
        internal void ReloadMesSettings()
        {
            ReadConfig ra = new ReadConfig();
            // Both sections are re-read before the online display changes, so the indicator and
            // the next report agree.
            save = ra.ReadSave();
            Ghcheckin = ra.ReadGhMess();
            MESCHK.Text = save.ChkMES ? "MES在线" : "MES离线";
            MESLight.BackColor = save.ChkMES ? Color.Green : Color.Red;
            // The WL timer runs only while MES is online, which matches the start condition in
            // Form1_Load.
            if (save.ChkMES)
            {
                WL.Start();
            }
            else
            {
                WL.Stop();
            }
        }
    }
}
