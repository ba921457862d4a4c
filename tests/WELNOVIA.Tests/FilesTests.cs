/*
 * Checks the result files a finished test leaves behind. Finish puts one channel's result on the
 * form, fills that channel's parameters and records through CreateFile. The first test then waits
 * for the day's text log to show each record and reads the channel's .xls back through NPOI. The
 * GRR test drives AddGRR through a full study of 3 operators × 3 trials × 5 parts and reads the
 * .xlsx it builds. Cell turns every read into the text Excel would show, so each assertion
 * compares strings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace WELNOVIA.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Takes a 1-based row and column, as written on a sheet, and shifts them to NPOI's 0-based
        /// indexes, so Cell(sheet, 1, 15) reads row 0, column 14. A missing row or cell gives "".
        /// The invariant DataFormatter makes numbers format the same under any machine culture.
        /// </summary>
        private static string Cell(ISheet sheet, int row, int column)
        {
            ICell cell = sheet.GetRow(row - 1)?.GetCell(column - 1);
            return cell == null ? "" : new DataFormatter(CultureInfo.InvariantCulture).FormatCellValue(cell);
        }

        /// <summary>
        /// Plays out the end of one cycle on channel ch. It sets the code, result, pressure and
        /// leak boxes, gives the channel fixed times, limits and units, then records through
        /// CreateFile.
        /// </summary>
        private static void Finish(Station st, int ch, string code, string result, string press, string leak)
        {
            Form1 f = st.Form;
            (ch == 1 ? f.CH1Code : f.CH2Code).Text = code;
            (ch == 1 ? f.CH1Tlight : f.CH2Tlight).Text = result;
            (ch == 1 ? f.CH1LeakPress : f.CH2LeakPress).Text = press;
            (ch == 1 ? f.CH1SmallLeak : f.CH2SmallLeak).Text = leak;
            // CreateFile reads ch1params or ch2params for the time and limit columns. Row 2 of the
            // sheet shows these same values with s, Pa or kPa added.
            Model.CH_PARAMS p = ch == 1 ? f.ch1params : f.ch2params;
            p.FullTime = "2"; p.BalanTime = "1.5"; p.TestTime1 = "3"; p.ExhaustTime = "0.5";
            p.FPtoplimit = "110"; p.FPlowlimit = "90"; p.BalanPreMax = "50"; p.BalanPreMin = "-50";
            p.Leaktoplimit = "5"; p.Leaklowlimit = "0"; p.PUnit = "kPa"; p.LUnit = "Pa";
            st.Call("CreateFile", ch, false);
            (ch == 1 ? f.CH1Code : f.CH2Code).Text = ""; // as the cycle does right after recording
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Finished_tests_write_xls_rows_below_the_header_and_text_lines(int ch)
        {
            using (var st = new Station())
            {
                // Both outputs are switched on and the output root is moved under the test's own
                // directory, so each channel writes into out/CH1 or out/CH2 there.
                var save = st.Get<Setup.Save>("save");
                save.ChkExcel = true;
                save.TXT = true;
                save.Path = Path.Combine(st.Dir, "out");
                string folder = Path.Combine(save.Path, "CH" + ch);
                string txt = Path.Combine(folder, DateTime.Today.ToString("yyyy-MM-dd") + ".txt");
                // Counts the records in the text log by the "CH{ch} 时间" marker that each one
                // carries. An IOException counts as zero, so the wait simply goes on.
                Func<int> lines = () =>
                {
                    try { return File.Exists(txt) ? Regex.Matches(File.ReadAllText(txt), "CH" + ch + " 时间").Count : 0; }
                    catch (IOException) { return 0; } // still being written
                };

                Finish(st, ch, "A001", "OK", "100.5", "0.3");
                // Pump must return true, meaning the count reaches 1 within the 10000 limit. The
                // second Finish only starts after that, which keeps A001 ahead of A002.
                Assert.True(Station.Pump(() => lines() == 1, 10000));
                Finish(st, ch, "A002", "NG", "99", "7.25");
                Assert.True(Station.Pump(() => lines() == 2, 10000));

                // The workbook name is the channel number plus the date, for example
                // 1_yyyyMMdd.xls, in the same CH folder as the text log.
                string xls = Path.Combine(folder, ch + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xls");
                ISheet sheet;
                using (FileStream stream = File.OpenRead(xls))
                {
                    sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                }
                Assert.Equal("时间", Cell(sheet, 1, 1));
                Assert.Equal("微漏泄漏量", Cell(sheet, 1, 15));
                // Row 2 holds A001 across columns 2 to 15. The times gain "s", the balance and
                // leak limits gain the LUnit Pa, and the full-pressure limits stay bare. The
                // measured pressure and leak gain kPa and Pa.
                Assert.Equal(new[] { "A001", "2s", "1.5s", "3s", "0.5s", "110", "90", "50Pa", "-50Pa", "5Pa", "0Pa", "OK", "100.5kPa", "0.3Pa" },
                    new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 }.Select(c => Cell(sheet, 2, c)));
                // Row 3 is checked only in the columns where the second record differs: code,
                // result, pressure and leak.
                Assert.Equal(new[] { "A002", "NG", "99kPa", "7.25Pa" }, new[] { 2, 13, 14, 15 }.Select(c => Cell(sheet, 3, c)));
                // LastRowNum is 0-based, so 2 means the header plus exactly two data rows.
                Assert.Equal(2, sheet.LastRowNum);
                // The text line carries the pressure without its unit.
                Assert.Contains("条形码 A001测试压力100.5", File.ReadAllText(txt));
                Assert.Contains("条形码 A002测试压力99", File.ReadAllText(txt));
                Assert.Empty(st.Messages);
            }
        }

        [Theory]
        [InlineData("CH1GRR", true)]
        [InlineData("DoubleGRR", false)]
        public void AddGRR_fills_header_on_first_trial_and_summary_on_the_last(string mode, bool isCH1)
        {
            using (var st = new Station())
            {
                // Both channels get test items, and only the flag matching the mode is set.
                var grr = new Setup.GRRData
                {
                    ProjectName = "P1", Performedby = "张三",
                    CH1PressTestItem = "XCOMMONAB", CH1LeakTestItem = "LEAK1",
                    CH2PressTestItem = "YCOMMONCD", CH2LeakTestItem = "LEAK2",
                    CH1GRR = mode == "CH1GRR", DoubleGRR = mode == "DoubleGRR",
                };
                var p = new Model.CH_PARAMS { FPtoplimit = "110", FPlowlimit = "90", Leaktoplimit = "5", Leaklowlimit = "0" };
                // A single-channel study goes to GRR/CH1GRR and a double one to GRR/GRR, one .xlsx
                // per day.
                string file = Path.Combine(st.Dir, "GRR", isCH1 ? "CH1GRR" : "GRR", DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
                // sheet is the index of the checked channel's pressure sheet, and its leak sheet
                // follows. row is that channel's first line on summary sheet 0. CH1GRR uses sheets
                // 1 and 2 with row 2; DoubleGRR checks channel 2 on sheets 3 and 4 with row 4.
                int sheet = isCH1 ? 1 : 3, row = isCH1 ? 2 : 4;
                // Both labels are set first, so the final check shows that AddGRR cleared the
                // channel's label.
                st.Form.CH1MESStatus.Text = st.Form.CH2MESStatus.Text = "GRR模式";
                // Makes 45 calls in all, each passing the same parameters, pressure and leak for
                // both channels.
                for (int worker = 1; worker <= 3; worker++)
                {
                    for (int step = 1; step <= 3; step++)
                    {
                        for (int part = 1; part <= 5; part++)
                        {
                            // Pressure: trials spread 0.2 per part, operators alike. Leak: spread 0.1, operators 0.1 apart.
                            string press = (100 + part + 0.1 * (step - 1)).ToString(CultureInfo.InvariantCulture);
                            // For example, part 5 on trial 3 gives a pressure of 100 + 5 + 0.2 =
                            // 105.2, checked below at row 24, column 11.
                            string leak = (1 + 0.1 * part + 0.05 * (step - 1) + 0.1 * (worker - 1)).ToString(CultureInfo.InvariantCulture);
                            new GRR().AddGRR(grr, step, part, worker, p, p, press, leak, press, leak, isCH1);
                            // One call before the last, the summary cell is still empty, so the
                            // result appears only with the final call (operator 3, trial 3, part
                            // 5).
                            if (worker == 3 && step == 3 && part == 4)
                            {
                                using (FileStream stream = File.OpenRead(file))
                                {
                                    Assert.Equal("", Cell(new XSSFWorkbook(stream).GetSheetAt(0), row, 3));
                                }
                            }
                        }
                    }
                }
                IWorkbook book;
                using (FileStream stream = File.OpenRead(file))
                {
                    book = new XSSFWorkbook(stream);
                }
                // A single channel gives three sheets (summary, pressure, leak) and a double study
                // gives five.
                Assert.Equal(isCH1 ? 3 : 5, book.NumberOfSheets);
                ISheet press2 = book.GetSheetAt(sheet), leak2 = book.GetSheetAt(sheet + 1);
                Assert.Equal(new[] { "P1", isCH1 ? "XCOMMONAB" : "YCOMMONCD", "110", "90", DateTime.Now.ToString("yyyy/MM/dd"), "张三" },
                    new[] { Cell(press2, 4, 6), Cell(press2, 5, 6), Cell(press2, 6, 6), Cell(press2, 7, 6), Cell(press2, 4, 12), Cell(press2, 5, 12) });
                Assert.Equal(new[] { isCH1 ? "LEAK1" : "LEAK2", "5", "0" }, new[] { Cell(leak2, 5, 6), Cell(leak2, 6, 6), Cell(leak2, 7, 6) });
                // Part 1 on trial 1 gives 100 + 1 + 0 = 101.
                Assert.Equal("101", Cell(press2, 12, 7));
                Assert.Equal("105.2", Cell(press2, 24, 11));
                Assert.Equal("1.6", Cell(leak2, 19, 10));
                ISheet report = book.GetSheetAt(0);
                // The summary columns hold the pressure item's last two letters, then the sheet
                // number with the item, then the study result. The leak row below holds the leak
                // item whole.
                Assert.Equal(new[] { isCH1 ? "AB" : "CD", (isCH1 ? "1 XCOMMONAB" : "3 YCOMMONCD"), "3.54%" },
                    new[] { Cell(report, row, 1), Cell(report, row, 2), Cell(report, row, 3) });
                Assert.Equal(new[] { isCH1 ? "LEAK1" : "LEAK2", (isCH1 ? "2 LEAK1" : "4 LEAK2"), "14.30%" },
                    new[] { Cell(report, row + 1, 1), Cell(report, row + 1, 2), Cell(report, row + 1, 3) });
                Assert.Equal("", (isCH1 ? st.Form.CH1MESStatus : st.Form.CH2MESStatus).Text);
                Assert.Empty(st.Messages);
            }
        }
    }
}
