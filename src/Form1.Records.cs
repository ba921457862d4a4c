/*
 * Records each finished test on the two channels and handles the station I/O around it. CreateFile
 * takes the barcode and starts a background task that writes an Excel row and a text line. AddCSV
 * and AddCSVLiXian write daily CSV files into OK and NG folders. AddMES_CheckPass, AddSpc_CheckApi
 * and AddGhMES_CheckPasscode send results to services through MES_Method and show the replies.
 * CodePort1 scans are checked against the configured length before they reach CH1Code, and
 * CH2IsRun_Tick sends one request per tick to the second channel. Every file writer builds its
 * folder from save.Path and falls back to the Desktop when that is empty.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WELNOVIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each tick sends at most one request to the second channel, chosen by ch2step. Nothing
        /// is sent while disconnected, or when the step is outside 0 to 5.
        /// </summary>
        private void CH2IsRun_Tick(object sender, EventArgs e)
        {
            try
            {
                // While the link is down the tick does nothing and ch2step and ch2stage keep their
                // values, so the same step is sent on the first tick after reconnecting.
                if (ch2client.IsConnect)
                {
                    // ch2step is only read here and this method never advances it, so the same
                    // request is repeated on every tick until the step is changed.
                    switch (ch2step)
                    {
                        case 0:
                            {
                                ch2client.btnSendData("02 05 00 00 FF 00");
                                // ch2stage is set only after btnSendData returns, so a send that
                                // throws leaves the previous stage in place.
                                ch2stage = 7;
                                break;
                            }
                        case 1:
                            {
                                // Steps 1, 4 and 5 send the same frame, and only the ch2stage
                                // value left behind (1, 5 or 10) tells them apart.
                                ch2client.btnSendData("02 01 00 02 00 01");
                                ch2stage = 1;
                                break;
                            }
                        case 2:
                            {
                                ch2client.btnSendData("02 03 03 E8 00 1D");
                                ch2stage = 2;
                                break;
                            }
                        case 3:
                            {
                                ch2client.btnSendData("02 03 04 0A 00 19");
                                ch2stage = 3;
                                break;
                            }
                        case 4:
                            {
                                ch2client.btnSendData("02 01 00 02 00 01");
                                ch2stage = 5;
                                break;
                            }
                        case 5:
                            {
                                ch2client.btnSendData("02 01 00 02 00 01");
                                ch2stage = 10;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the timer, so no more requests go out until CH2IsRun is
                // started again, and the message is left in ChkINMsg.
                CH2IsRun.Stop();
                ChkINMsg.Text = ex.Message;
            }
        }
        /// <summary>
        /// Appends one text record for a channel's test to the daily file yyyy-MM-dd.txt in the
        /// CH1, CH2, CH1Spot or CH2Spot folder under save.Path. It runs on the thread-pool task
        /// started by CreateFile and has no try/catch, so an I/O failure ends up in that task and
        /// is not reported on screen.
        /// </summary>
        public void AddTxT(int CH, bool IsSpot, string code)
        {
            string str = DateTime.Now.ToString("yyyyMMdd");
            // An empty save.Path is replaced by the Desktop folder, and the choice is stored back
            // into save.Path, so later writers use it too.
            if (string.IsNullOrEmpty(save.Path))
            {
                save.Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            string path = save.Path + "\\";
            // Any CH other than 1 goes to the CH2 folders. For example, CH = 3 with IsSpot false
            // writes under save.Path\CH2\.
            if (!IsSpot)
            {
                if (CH == 1)
                {
                    path = path + "CH1\\";
                }
                else
                {
                    path = path + "CH2\\";
                }
            }
            else if (CH == 1)
            {
                path = path + "CH1Spot\\";
            }
            else
            {
                path = path + "CH2Spot\\";
            }
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            string line = "";
            // Channel 1 takes its units from PressureUnit and LeakUnit, channel 2 from
            // CH2PressureUnit and CH2LeakUnit. For any other CH the line stays empty, and an empty
            // record is still written.
            if (CH == 1)
            {
                line = string.Concat("CH1 时间 ", DateTime.Now.ToString(), " 条形码 ", code, "测试压力", CH1LeakPress.Text, PressureUnit.Text, "泄漏量", CH1SmallLeak.Text, LeakUnit.Text, " \n");
            }
            if (CH == 2)
            {
                line = string.Concat("CH2 时间 ", DateTime.Now.ToString(), " 条形码 ", code, "测试压力", CH2LeakPress.Text, CH2PressureUnit.Text, "泄漏量", CH2SmallLeak.Text, CH2LeakUnit.Text, " \n");
            }
            // The name uses DateTime.Today, so records are split into one file per calendar day.
            // The folder ends in a backslash and is joined to the name with a forward slash, and
            // Windows accepts both separators.
            if (!System.IO.File.Exists(string.Concat(path, "/", DateTime.Today.ToString("yyyy-MM-dd"), ".txt")))
            {
                System.IO.FileStream fileStream = new System.IO.FileStream(string.Concat(path, "/", DateTime.Today.ToString("yyyy-MM-dd"), ".txt"), System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream);
                // line already ends in " \n" and WriteLine adds a line break of its own, so every
                // record is followed by a blank line.
                streamWriter.WriteLine(line);
                streamWriter.Close();
                fileStream.Close();
                return;
            }
            // FileMode.Append opens at the end of the existing file. Closing the writer also
            // closes fileStream1, so the later Close call has nothing left to do.
            System.IO.FileStream fileStream1 = new System.IO.FileStream(string.Concat(path, "/", DateTime.Today.ToString("yyyy-MM-dd"), ".txt"), System.IO.FileMode.Append, System.IO.FileAccess.Write);
            System.IO.StreamWriter streamWriter1 = new System.IO.StreamWriter(fileStream1);
            streamWriter1.WriteLine(line);
            streamWriter1.Close();
            fileStream1.Close();
        }
        /// <summary>
        /// Adds one row to the daily workbook CH_yyyyMMdd.xls, in the same channel folder AddTxT
        /// uses. It drives Excel through COM interop, so Excel must be installed. A missing
        /// workbook is first created and saved by a separate Excel instance. The main instance then
        /// opens it, rewrites the 15 titles in row 1 and writes the record under the used range.
        /// </summary>
        private void AddExcel(int CH, bool IsSpot, string code)
        {
            try
            {
                string date = DateTime.Now.ToString("yyyyMMdd");
                if (string.IsNullOrEmpty(save.Path))
                {
                    save.Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }
                string path = save.Path + "\\";
                if (!IsSpot)
                {
                    if (CH == 1)
                    {
                        path = path + "CH1\\";
                    }
                    else
                    {
                        path = path + "CH2\\";
                    }
                }
                else if (CH == 1)
                {
                    path = path + "CH1Spot\\";
                }
                else
                {
                    path = path + "CH2Spot\\";
                }
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                string fileName = string.Concat(CH.ToString(), "_", date, ".xls");
                path = string.Concat(path, fileName);
                Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook;
                Microsoft.Office.Interop.Excel.Worksheet worksheet;
                if (!System.IO.File.Exists(path))
                {
                    // This second Application only creates and saves the empty workbook and is
                    // quit at once, so the file is on disk before _Open below.
                    Microsoft.Office.Interop.Excel.Application newFileApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel.Workbooks workbooks = newFileApp.Workbooks;
                    Microsoft.Office.Interop.Excel.Workbook newWorkbook = newFileApp.Workbooks.Add(true);
                    newWorkbook.SaveAs(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    newWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                    newFileApp.Quit();
                }
                // Passing Missing for every optional argument opens the workbook with Excel's
                // default settings.
                workbook = application.Workbooks._Open(path, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                // Sheets is 1-based, so index 1 is the first worksheet.
                worksheet = workbook.Sheets[1];

                string lrow = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                string[] title = { "时间", "条形码", "充气时间", "平衡时间", "检测时间", "排气时间", "充气压力上限", "充气压力下限", "平衡压差上限", "平衡压差下限", "泄漏量上限", "泄漏量下限", "测试结果", "测试压力", "微漏泄漏量" };

                string[] row = null;

                if (CH == 1)
                {
                    // Fields follow the title order. The four times get an "s" suffix and the
                    // balance limits get "Pa". The leak limits and the small-leak reading take
                    // LUnit, and the pressure reading takes PUnit. FPtoplimit and FPlowlimit are
                    // written without a unit.
                    row = new string[] { DateTime.Now.ToString(), code, ch1params.FullTime + "s", ch1params.BalanTime + "s", ch1params.TestTime1 + "s", ch1params.ExhaustTime + "s", ch1params.FPtoplimit, ch1params.FPlowlimit, ch1params.BalanPreMax + "Pa", ch1params.BalanPreMin + "Pa", ch1params.Leaktoplimit + ch1params.LUnit, ch1params.Leaklowlimit + ch1params.LUnit, CH1Tlight.Text, CH1LeakPress.Text + ch1params.PUnit, CH1SmallLeak.Text+ ch1params.LUnit };

                }
                if (CH == 2)
                {
                    row = new string[] { DateTime.Now.ToString(), code, ch2params.FullTime + "s", ch2params.BalanTime + "s", ch2params.TestTime1 + "s", ch2params.ExhaustTime + "s", ch2params.FPtoplimit, ch2params.FPlowlimit, ch2params.BalanPreMax + "Pa", ch2params.BalanPreMin + "Pa", ch2params.Leaktoplimit + ch2params.LUnit, ch2params.Leaklowlimit + ch2params.LUnit, CH2Tlight.Text, CH2LeakPress.Text + ch2params.PUnit , CH2SmallLeak.Text + ch2params.LUnit};
                }
                // On an empty sheet Excel reports one used row, so the first record lands in row 2
                // under the titles. Each later call adds one row below the last used one.
                int r = worksheet.UsedRange.Rows.Count;
                for (int i = 0; i < title.Length; i++)
                {
                    // The first indexer picks the column and the second the row, so the titles run
                    // across row 1. They are rewritten on every call.
                    worksheet.Cells[i + 1][1] = title[i];
                }

                for (int i = 0; i < row.Length; i++)
                {
                    worksheet.Cells[i + 1][r + 1] = row[i];
                }

                workbook.Save();

                worksheet = null;
                workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                // DisplayAlerts is turned off before Quit so that closing Excel raises no prompt.
                application.DisplayAlerts = false;
                application.Quit();
                application = null;
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and also stored through
                // wa.InsertWarningData with the current time and an "Excel:" prefix. This includes
                // a CH other than 1 or 2, which leaves row null.
                MessageBox.Show("Excel:" + ex.Message);
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "Excel:" + ex.Message);
            }
        }
        /// <summary>
        /// Writes the offline CSV log. IsPass picks the 离线OK folder and otherwise the 离线NG folder.
        /// The file is "{CH}_{yyyyMMdd}.csv", for example "1_20240305.csv". In the NG folder any CH
        /// other than 1 or 2 gets the "3_" prefix. In the OK folder a CH outside 1 to 3 gets no
        /// prefix.
        /// </summary>
        private void AddCSVLiXian(int CH, bool IsPass)
        {
            try
            {
                string path;
                string fileName = DateTime.Now.ToString("yyyyMMdd");
                // Unlike AddTxT and AddExcel, this method does not write the Desktop fallback back
                // into save.Path; only the local path uses it.
                if (string.IsNullOrEmpty(save.Path))
                {
                    path = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "\\");
                }
                else
                {
                    path = string.Concat(save.Path, "\\");
                }
                // With IsPass true and a CH outside 1 to 3, neither a folder nor a prefix is
                // added, so the file is save.Path\yyyyMMdd.csv.
                if (IsPass)
                {
                    if (CH == 1)
                    {
                        path = path + "离线OK\\";
                        fileName = "1_" + fileName;
                    }
                    else if (CH == 2)
                    {
                        path = path + "离线OK\\";
                        fileName = "2_" + fileName;
                    }
                    else if (CH == 3)
                    {
                        path = path + "离线OK\\";
                        fileName = "3_" + fileName;
                    }
                }
                else if (CH == 1)
                {
                    path = path + "离线NG\\";
                    fileName = "1_" + fileName;
                }
                else if (CH == 2)
                {
                    path = path + "离线NG\\";
                    fileName = "2_" + fileName;
                }
                else
                {
                    path = path + "离线NG\\";
                    fileName = "3_" + fileName;
                }
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                path = string.Concat(path, string.Concat(fileName, ".csv"));
                // The header goes only into a new file, and Encoding.UTF8 puts a byte-order mark
                // before it. The append writer below opens at a non-zero position, so it adds no
                // second mark.
                if (!System.IO.File.Exists(path))
                {
                    System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(path, true, Encoding.UTF8);
                    // The header ends with "\r\n", while each record below ends with "\n" alone.
                    streamWriter.Write("时间,条形码,充气时间,平衡时间,测试时间,排气时间,测试压力,泄漏量,测试结果\r\n");
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                System.IO.StreamWriter streamWriter1 = new System.IO.StreamWriter(path, true, Encoding.UTF8);
                string time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                if (CH == 1)
                {
                    // The barcode comes from the static MesCh1Code, not from a parameter. Its
                    // field begins with a tab character right after the comma.
                    streamWriter1.Write(string.Concat(time, ",\t", Form1.MesCh1Code, ","));
                    streamWriter1.Write(ch1params.FullTime + "s,");
                    streamWriter1.Write(ch1params.BalanTime + "s,");
                    streamWriter1.Write(ch1params.TestTime1 + "s,");
                    streamWriter1.Write(ch1params.ExhaustTime + "s,");
                    streamWriter1.Write(CH1LeakPress.Text + ch1params.PUnit+ ",");
                    streamWriter1.Write(CH1SmallLeak.Text + ch1params.LUnit + ",");
                    streamWriter1.Write(CH1Tlight.Text + "\n");
                }
                if (CH == 2)
                {
                    streamWriter1.Write(string.Concat(time, ",\t", Form1.MesCh2Code, ","));
                    streamWriter1.Write(ch2params.FullTime + "s,");
                    streamWriter1.Write(ch2params.BalanTime + "s,");
                    streamWriter1.Write(ch2params.TestTime1 + "s,");
                    streamWriter1.Write(ch2params.ExhaustTime + "s,");
                    streamWriter1.Write(CH2LeakPress.Text + ch2params.PUnit + ",");
                    streamWriter1.Write(CH2SmallLeak.Text + ch2params.LUnit + ",");
                    streamWriter1.Write(CH2Tlight.Text + "\n");
                }
                // For a CH other than 1 or 2 no record is written, and a new file gets only its
                // header line.
                streamWriter1.Flush();
                streamWriter1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("CSV:" + ex.Message);
                // The error is shown and also stored through wa.InsertWarningData with a "CSV:"
                // prefix. Nothing is rethrown, so the caller continues.
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "CSV:" + ex.Message);
            }
        }
        /// <summary>
        /// Writes the same header and record format as AddCSVLiXian, but under the 在线OK and 在线NG
        /// folders. Here every CH other than 1 or 2 gets the "3_" prefix in both folders. For
        /// example, CH = 4 with IsPass true writes 在线OK\3_yyyyMMdd.csv.
        /// </summary>
        private void AddCSV(int CH, bool IsPass)
        {
            try
            {
                string path;
                string fileName = DateTime.Now.ToString("yyyyMMdd");
                if (string.IsNullOrEmpty(save.Path))
                {
                    path = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "\\");
                }
                else
                {
                    path = string.Concat(save.Path, "\\");
                }
                if (IsPass)
                {
                    if (CH == 1)
                    {
                        path = path + "在线OK\\";
                        fileName = "1_" + fileName;
                    }
                    else if (CH == 2)
                    {
                        path = path + "在线OK\\";
                        fileName = "2_" + fileName;
                    }
                    else
                    {
                        path = path + "在线OK\\";
                        fileName = "3_" + fileName;
                    }
                }
                else if (CH == 1)
                {
                    path = path + "在线NG\\";
                    fileName = "1_" + fileName;
                }
                else if (CH == 2)
                {
                    path = path + "在线NG\\";
                    fileName = "2_" + fileName;
                }
                else
                {
                    path = path + "在线NG\\";
                    fileName = "3_" + fileName;
                }
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                path = string.Concat(path, string.Concat(fileName, ".csv"));
                // As in AddCSVLiXian, only a file that does not exist yet receives the header and
                // the UTF-8 byte-order mark.
                if (!System.IO.File.Exists(path))
                {
                    System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(path, true, Encoding.UTF8);
                    streamWriter.Write("时间,条形码,充气时间,平衡时间,测试时间,排气时间,测试压力,泄漏量,测试结果\r\n");
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                System.IO.StreamWriter streamWriter1 = new System.IO.StreamWriter(path, true, Encoding.UTF8);
                string time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // The barcodes come from MesCh1Code and MesCh2Code and start with a tab. A CH
                // other than 1 or 2 adds no record line.
                if (CH == 1)
                {
                    streamWriter1.Write(string.Concat(time, ",\t", Form1.MesCh1Code, ","));
                    streamWriter1.Write(ch1params.FullTime + "s,");
                    streamWriter1.Write(ch1params.BalanTime + "s,");
                    streamWriter1.Write(ch1params.TestTime1 + "s,");
                    streamWriter1.Write(ch1params.ExhaustTime + "s,");
                    streamWriter1.Write(CH1LeakPress.Text + ch1params.PUnit + ",");
                    streamWriter1.Write(CH1SmallLeak.Text + ch1params.LUnit + ",");
                    streamWriter1.Write(CH1Tlight.Text + "\n");
                }
                if (CH == 2)
                {
                    streamWriter1.Write(string.Concat(time, ",\t", Form1.MesCh2Code, ","));
                    streamWriter1.Write(ch2params.FullTime + "s,");
                    streamWriter1.Write(ch2params.BalanTime + "s,");
                    streamWriter1.Write(ch2params.TestTime1 + "s,");
                    streamWriter1.Write(ch2params.ExhaustTime + "s,");
                    streamWriter1.Write(CH2LeakPress.Text + ch2params.PUnit + ",");
                    streamWriter1.Write(CH2SmallLeak.Text + ch2params.LUnit + ",");
                    streamWriter1.Write(CH2Tlight.Text + "\n");
                }
                streamWriter1.Flush();
                streamWriter1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("CSV:" + ex.Message);
                wa.InsertWarningData(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", "CSV:" + ex.Message);
            }
        }
        /// <summary>
        /// Sends the spc settings and the channel's pressure and small-leak texts to
        /// MES_Method.CheckSpcApi, then shows the reply in ChkINMsg, tagged with the time and the
        /// channel's code box. The barcode argument is spc.Barcode, not the scanned code. A CH
        /// other than 1 or 2 sends nothing.
        /// </summary>
        public void AddSpc_CheckApi(int CH)
        {
            if (CH == 1)
            {
                string reply = MES_Method.CheckSpcApi(spc.URL, spc.LineName, spc.LaneNo, spc.StationName, spc.Version, spc.SpecificationCode, spc.ProdModel, spc.UserName, spc.Password, spc.EquipNo, spc.Barcode, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), CH1LeakPress.Text, CH1SmallLeak.Text);
                string code = CH1Code.Text;
                ChkINMsg.Text = "SPC:" + DateTime.Now.ToString("HH:mm:ss  ") + "[" + code + "]: " + reply;
            }
            if (CH == 2)
            {
                string reply = MES_Method.CheckSpcApi(spc.URL, spc.LineName, spc.LaneNo, spc.StationName, spc.Version, spc.SpecificationCode, spc.ProdModel, spc.UserName, spc.Password, spc.EquipNo, spc.Barcode, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), CH2LeakPress.Text, CH2SmallLeak.Text);
                string code = CH2Code.Text;
                ChkINMsg.Text = "SPC:" + DateTime.Now.ToString("HH:mm:ss  ") + "[" + code + "]: " + reply;
            }
        }
        /// <summary>
        /// Loads parameter set ReadParameters(1, 1) fresh from ReadConfig and shows its four phase
        /// times in the channel 1 labels. ch1params is left unchanged.
        /// </summary>
        public void TestTime()
        {
            var readConfig = new ReadConfig();
            Model.CH_PARAMS ch_params = readConfig.ReadParameters(1, 1);
            CH1chongqi.Text = ch_params.FullTime;
            ch1pingheng.Text = ch_params.BalanTime;
            ch1jiancei.Text = ch_params.TestTime1;
            ch1paiqi.Text = ch_params.ExhaustTime;
        }
        public void CH2TestTime()
        {
            var readConfig = new ReadConfig();
            Model.CH_PARAMS ch_params = readConfig.ReadParameters(1, 1);
        }
        /// <summary>
        /// Handles channel 1 only. The CH1Code text and Ghcheckin.FLOTNO go to
        /// MES_Method.TestCheckRuCode at Ghcheckin.URL, and the reply is logged with a 转换 tag
        /// through log.MES_Logmsg. Any other CH does nothing.
        /// </summary>
        private void AddGhMES_CheckPasscode(int CH)
        {
            if (CH == 1)
            {
                string reply = MES_Method.TestCheckRuCode(Ghcheckin.URL, CH1Code.Text, Ghcheckin.FLOTNO);
                log.MES_Logmsg(DateTime.Now.ToString() + "转换" + reply);
            }
        }
        /// <summary>
        /// Reports a finished test through MES_Method.PreProcessingCheckPass and shows PASS or FAIL
        /// in the channel's status label. tlist holds six items in a fixed order: the four limits
        /// from the channel's parameters, then the measured pressure and leak texts.
        /// </summary>
        private void AddMES_CheckPass(int CH)
        {
            Model.CH_PARAMS chParams;
            // Any CH other than 1 uses ch2params for the limits.
            if (CH == 1)
            {
                chParams = ch1params; 
            }
            else
            {
                chParams = ch2params;
            }
            Setup.JsonTestItem_CheckPass pressureItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "压力"
            };
            Setup.JsonTestItem_CheckPass leakItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "泄漏量"
            };

            Setup.JsonTestItem_CheckPass pressureMaxItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "压力最大值",
                ParameterValue = chParams.FPtoplimit
            }; 
            Setup.JsonTestItem_CheckPass pressureMinItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "压力最小值",
                ParameterValue = chParams.FPlowlimit
            }; Setup.JsonTestItem_CheckPass leakMaxItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "泄漏量最大值",
                ParameterValue = chParams.Leaktoplimit
            }; 
            Setup.JsonTestItem_CheckPass leakMinItem = new Setup.JsonTestItem_CheckPass
            {
                ParameterName = "泄漏量最小值",
                ParameterValue = chParams.Leaklowlimit
            };
            // Measured values are set only for CH 1 and 2. For any other CH the two measurement
            // items get no value, the limits come from ch2params, and the reply branch below
            // treats it as channel 2.
            if (CH == 1)
            {
                pressureItem.ParameterValue =CH1LeakPress.Text;
                leakItem.ParameterValue = CH1SmallLeak.Text; 
            }
            else if (CH == 2)
            {
                pressureItem.ParameterValue = CH2LeakPress.Text;
                leakItem.ParameterValue = CH2SmallLeak.Text;
            }

            object[] tlist = new object[]
                {
                    pressureMaxItem,
                    pressureMinItem,
                    leakMaxItem,
                    leakMinItem,
                    pressureItem,
                    leakItem
                };

            string reply;
            if (CH == 1)
            {
                 // Channel 1 sends the barcode from CH1Code1, while channel 2 sends CH2Code. Both
                 // codes and the result text are trimmed first.
                 reply = MES_Method.PreProcessingCheckPass(messetting_pass,messetting.url, CH1Code1.Text.Trim(), CH1Tlight.Text.Trim(),tlist);

                // PASS is decided by a plain substring search for "Result":"1" in the reply text.
                // For example, a reply containing "Result":"0" shows FAIL, and the whole reply is
                // copied into ChkINMsg.
                if (reply.Contains("\"Result\":\"1\""))
                {
                    CH1MESStatus.Text = "PASS";
                    CH1MESStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    CH1MESStatus.Text = "FAIL";
                    CH1MESStatus.ForeColor = System.Drawing.Color.Red;
                   ChkINMsg.Text = "CH1出站：" + reply;
                }
            }
            else
            {
                 reply = MES_Method.PreProcessingCheckPass(messetting_pass,messetting.url, CH2Code.Text.Trim(), CH2Tlight.Text.Trim(), tlist);

                if (reply.Contains("\"Result\":\"1\""))
                {
                    CH2MESStatus.Text = "PASS";
                    CH2MESStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    CH2MESStatus.Text = "FAIL";
                    CH2MESStatus.ForeColor = System.Drawing.Color.Red;
                    ChkINMsg.Text = "CH2出站：" + reply;
                }

            }
        }
        private void CreateFile(int CH, bool IsSpot)
        {
            try
            {
                // The barcode is taken now: the cycle clears the code box right after this call.
                string code = CH == 1 ? CH1Code.Text : CH2Code.Text;
                // The writers run one after another on a thread-pool task, so the caller does not
                // wait for Excel. AddExcel catches its own errors, so a failed Excel write still
                // lets the text write run.
                Task.Run(() =>
                {
                    if (save.ChkExcel)
                    {
                        AddExcel(CH, IsSpot, code);
                    }
                    if(save.TXT)
                    {
                        AddTxT(CH,IsSpot, code);
                    }
                    if (save.ChkMES)
                    {
                        if (IsSpot == false)
                        {
                        }

                    }

                });
            }
            catch (Exception ex)
            {
                // This catch sees only exceptions raised before the task starts, such as reading
                // the code box. Failures inside the task stay in the Task. The exception is
                // rethrown after it is shown and logged.
                ShowMessage("写入异常:" + ex.Message, 2);
                log.PLC_Logmsg(DateTime.Now.ToString() + "   " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Adds one result line to the channel's grid at index 0, so the newest test is always on
        /// top. The columns are the time (HH:mm:ss), the barcode from MesCh1Code or MesCh2Code,
        /// pressure and leak with their unit labels, and the result text. Any other CH adds
        /// nothing.
        /// </summary>
        private void Display(int CH)
        {
            string timeNow = DateTime.Now.ToString("HH:mm:ss");


            if (CH == 1)
            {
                string[] row = new string[] { timeNow, MesCh1Code, CH1LeakPress.Text+PressureUnit.Text, CH1SmallLeak.Text + LeakUnit.Text, CH1Tlight.Text };
                DataGridView1.Rows.Insert(0, new object[] { row[0], row[1], row[2], row[3], row[4] });
            }
            if (CH == 2)
            {
                string[] row = new string[]
                {
                    timeNow,
                    Form1.MesCh2Code,
                    CH2LeakPress.Text+CH2PressureUnit.Text,
                    CH2SmallLeak.Text+CH2LeakUnit.Text,
                    CH2Tlight.Text
                };
                DataGridView2.Rows.Insert(0, new object[]
                {
                    row[0],
                    row[1],
                    row[2],
                    row[3],
                    row[4]
                });
            }
        }
        /// <summary>
        /// Stores the channel 1 code from CH1Code1 in the Model INI for this machine, under section
        /// Code, key CH1Code.
        /// </summary>
        private void SetLeftCode()
        {
            ConfigINI configINI = new ConfigINI("Model", this.machine);
            configINI.IniWriteValue("Code", "CH1Code", this.CH1Code1.Text);
        }
        /// <summary>
        /// Stores CH2Code's text in the same INI file and section, under key CH2Code.
        /// </summary>
        private void SetRightCode()
        {
            ConfigINI configINI = new ConfigINI("Model", this.machine);
            configINI.IniWriteValue("Code", "CH2Code", this.CH2Code.Text);
        }
        /// <summary>
        /// Choosing No cancels the close and keeps the form open. Choosing Yes lets the main
        /// window close, which ends Application.Run and so the whole application.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("将要关闭窗体，是否继续？", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
        }
        private void left_CH1Code_TextChanged(object sender, EventArgs e)
        {
            // Returns early when CH1Code or the length setting is empty. Otherwise CH1codeLeng
            // must hold an integer, because int.Parse throws FormatException on text such as
            // "12a".
            if (!(this.CH1Code.Text != "") || this.CH1codeLeng.Text == "")
            {
                return;
            }
            int codeLength = int.Parse(this.CH1codeLeng.Text);
            if (this.CH1Code1.TextLength == codeLength && this.MESCHK.Text == "MES在线")
            {
               
            }
            if (this.CH1Code.Text != "" && this.MESCHK.Text == "MES离线")
            {
                
            }
        }
        private void right_CH2Code_TextChanged(object sender, EventArgs e)
        {
            // Unlike the channel 1 handler, this one returns early only when the length setting is
            // empty. A non-numeric setting makes int.Parse throw.
            if (!(this.CH2codeLeng.Text != ""))
            {
                return;
            }
            int codeLength = int.Parse(this.CH2codeLeng.Text);
            // Example: with CH2codeLeng "12" and MESCHK reading MES在线, AddGhMES_CheckPass(2) is
            // called on the change that makes CH2Code exactly 12 characters, and not at 11 or 13.
            if (this.CH2Code.Text.Length == codeLength && this.MESCHK.Text == "MES在线")
            {
                AddGhMES_CheckPass(2);
            }
            if (this.CH2Code.Text != "" && this.MESCHK.Text == "MES离线")
            {
              
            }
        }
        /// <summary>
        /// Reads channel 1 scanner data from CodePort1. DataReceived is raised on a secondary
        /// thread, so the bytes are read here and all work on controls is done through Invoke on
        /// the UI thread.
        /// </summary>
        private void CodePort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // Waiting 50 ms lets the rest of a scan arrive, so a barcode is normally read in
                // one piece and not split across events.
                Thread.Sleep(50);
                int bytesToRead = CodePort1.BytesToRead;
                // A single waiting byte is not read here and stays in the buffer.
                if (bytesToRead > 1)
                {
                    byte[] buff = new byte[bytesToRead];
                    CodePort1.Read(buff, 0, bytesToRead);
                    this.Invoke(new Action(delegate
                    {
                        string time = DateTime.Now.ToString();
                        // Encoding.Default decodes with the system ANSI code page, and every CR LF
                        // pair is removed. Example: a scanner sending "ABC123" then CR LF gives 8
                        // bytes and a 6-character code, accepted only when CH1codeLeng is "6".
                        string code = System.Text.Encoding.Default.GetString(buff).Replace("\r\n", "");

                        log.MES_Logmsg(time + "   " + code);
                        string text3 = code.Length.ToString();
                        if (code.Length == int.Parse(this.CH1codeLeng.Text))
                        {
                            // When the new text differs from the old one, setting CH1Code raises
                            // left_CH1Code_TextChanged before the PLC write below runs.
                            this.CH1Code.Text = code;
                            this.plc.wCH1扫码完成写入();
                            this.ChkINMsg.Text = "CH1扫码完成";
                        }
                        else
                        {
                            this.ChkINMsg.Text = "当前条形码长度为" + code.Length.ToString() + "     所设置的条码长度为" + this.CH1codeLeng.Text;
                        }
                        // Bytes received since the read are discarded, so the next event starts
                        // from an empty buffer.
                        this.CodePort1.DiscardInBuffer();
                    }));
                }
            }
            catch (Exception ex)
            {
                // Invoke carries exceptions from the delegate back to this thread, so errors
                // there, such as a non-numeric CH1codeLeng, are shown and logged here too.
                ShowMessage("Code1:" + ex.Message, 2);
                log.PLC_Logmsg(DateTime.Now.ToString() + "   " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the four channel 1 counters in section Count of the Model INI. It then fills the
        /// summary labels from section JS, whose totals cover both channels: produced = CH1Sum +
        /// CH2Sum and passed = CH1PASS + CH2PASS.
        /// </summary>
        public void WriteCH1ProductCount()
        {
            ConfigINI Init = new ConfigINI("Model", machine);
            Init.IniWriteValue("Count", "CH1Product", CH1Product.ToString());
            Init.IniWriteValue("Count", "CH1PassNum", CH1PassNum.ToString());
            Init.IniWriteValue("Count", "CH1FailNum", CH1FailNum.ToString());
            Init.IniWriteValue("Count", "CH1ErrorNum", CH1ErrorNum.ToString());
            int total;
            string ch1Sum = Init.IniReadValue("JS", "CH1Sum");
            string ch2Sum = Init.IniReadValue("JS", "CH2Sum");
            {
                // A missing or empty key counts as 0, while a non-numeric value makes int.Parse
                // throw.
                int _CH1Sum = string.IsNullOrEmpty(ch1Sum) ? 0 : int.Parse(ch1Sum);
                int _CH2Sum = string.IsNullOrEmpty(ch2Sum) ? 0 : int.Parse(ch2Sum);
                total = _CH1Sum + _CH2Sum;
            }
            string totalText = total.ToString();

            string ch1PASS = Init.IniReadValue("JS", "CH1PASS");
            string ch2PASS = Init.IniReadValue("JS", "CH2PASS");
            int _CH1PASS = string.IsNullOrEmpty(ch1PASS) ? 0 : int.Parse(ch1PASS);
            int _CH2PASS = string.IsNullOrEmpty(ch2PASS) ? 0 : int.Parse(ch2PASS);

            string passText = (_CH1PASS + _CH2PASS).ToString();

            CH1ProductNumber.Text = totalText;
            CH1PassNumber.Text = passText;
            // Failed is worked out as produced minus passed, not taken from CH1FailNum. For
            // example, CH1Sum 3, CH2Sum 1 and one PASS per channel give 4 produced, 2 passed and 2
            // failed.
            CH1FailNumber.Text = (int.Parse(CH1ProductNumber.Text) - int.Parse(CH1PassNumber.Text)).ToString();
            CH1ErrorNumber.Text = CH1ErrorNum.ToString();
            if (CH1ProductNumber.Text != "0")
            {
                // The ratio is rounded to two decimals before it is scaled. For example, 3 passed
                // of 4 gives 0.75, shown as "75%".
                this.PassLv.Text = (Math.Round((double.Parse(CH1PassNumber.Text) / double.Parse(CH1ProductNumber.Text)), 2) * 100).ToString() + "%";
            }
            // When produced is 0 the division above is skipped. With passed also 0 the label reads
            // "0%"; otherwise it keeps its previous text.
            if (CH1ProductNumber.Text == "0" && CH1PassNumber.Text == "0")
            {
                this.PassLv.Text = "0%";
            }
            if (CH1Product != 0)
            {
                
            }
        }
    }
}
