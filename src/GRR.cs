/*
 * Records one GRR study reading into a per-day Excel workbook, building that workbook from a
 * template the first time a given folder and date are used. When the file is missing, Spire.Xls
 * copies the first three template sheets into a new book, plus a second pressure/leak pair when
 * DoubleGRR is set. Excel interop then opens the file to write header cells, the reading itself,
 * and, for worker 3, step 3, product 5, a summary on the report sheet. The CH1GRR, CH2GRR and
 * DoubleGRR flags, tested in that order, pick the folder and sheet pair. In double mode IsCH1 also
 * takes part. Every call starts, saves and quits its own Excel instance.
 */
using Microsoft.Office.Interop.Excel;
using Spire.Xls;
using System;
using System.IO;

namespace WELNOVIA
{
    internal class GRR
    {
        /// <summary>
        /// The reading goes to row 11 + step for worker 1, 16 + step for worker 2 and 21 + step for
        /// worker 3, at column 6 + productnum. For example, worker 2, step 3, product 4 lands at
        /// row 19, column 10. Nothing checks the ranges. A worker other than 1 to 3 writes no
        /// reading, though the file is still opened and saved. ch1press/ch1leak or ch2press/ch2leak
        /// are used depending on the mode, and the other pair is ignored.
        /// </summary>
        public void AddGRR(Setup.GRRData grr, int step, int productnum, int worker, Model.CH_PARAMS ch1param, Model.CH_PARAMS ch2param, string ch1press, string ch1leak, string ch2press, string ch2leak, bool IsCH1)
        {
            // All calls on the same day share one file per folder, and a new day starts a fresh
            // workbook from the template.
            string fileDate = DateTime.Now.ToString("yyyyMMdd");
            // If none of the three flags is set, the file is written straight into the GRR folder
            // and no branch below writes anything.
            string path = Environment.CurrentDirectory + "\\GRR\\";
            if (grr.CH1GRR)
            {
                path += "CH1GRR\\";
            }
            else if (grr.CH2GRR)
            {
                path += "CH2GRR\\";
            }
            else if (grr.DoubleGRR)
            {
                path += "GRR\\";
            }
            // The folder must exist before Spire saves the new file into it.
            if (Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }
            path += fileDate + ".xlsx";
            // Each call needs Excel installed and starts a new Excel process for this one write.
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Worksheet reportSheet;
            Microsoft.Office.Interop.Excel.Worksheet pressSheet;
            Microsoft.Office.Interop.Excel.Worksheet leakSheet;
            Microsoft.Office.Interop.Excel.Worksheet ch2PressSheet;
            // The template is copied only when today's file is missing, so the sheet layout stays
            // fixed for the rest of the day whatever flags later calls pass.
            if (!File.Exists(path))
            {
                Spire.Xls.Workbook template = new Spire.Xls.Workbook();
                // Spire's Worksheets collection is zero-based, so indexes 0, 1 and 2 are the
                // template's first three sheets.
                template.LoadFromFile(Environment.CurrentDirectory + "\\Config\\ANT-1-Model.xlsx");
                Spire.Xls.Worksheet templateReport = template.Worksheets[0];
                Spire.Xls.Worksheet templatePress = template.Worksheets[1];
                Spire.Xls.Worksheet templateLeak = template.Worksheets[2];
                Spire.Xls.Workbook newBook = new Spire.Xls.Workbook();
                // Removing the default sheets of the new book makes the copies occupy positions 1
                // to 3, or 1 to 5 in double mode. Those are the one-based interop indexes read
                // after opening.
                newBook.Worksheets.Clear();
                Spire.Xls.Worksheet reportCopy = newBook.Worksheets.AddCopy(templateReport);
                Spire.Xls.Worksheet pressCopy = newBook.Worksheets.AddCopy(templatePress);
                Spire.Xls.Worksheet leakCopy = newBook.Worksheets.AddCopy(templateLeak);
                reportCopy.Name = "GRR Report";
                pressCopy.Name = "1";
                leakCopy.Name = "2";
                // The second pair reuses the same pressure and leak template sheets, named "3" and
                // "4". Sheets 4 and 5 exist only when the day's file was first created while
                // DoubleGRR was set.
                if (grr.DoubleGRR)
                {
                    Spire.Xls.Worksheet ch2PressCopy = newBook.Worksheets.AddCopy(templatePress);
                    Spire.Xls.Worksheet ch2LeakCopy = newBook.Worksheets.AddCopy(templateLeak);
                    ch2PressCopy.Name = "3";
                    ch2LeakCopy.Name = "4";
                }
                newBook.SaveToFile(path);
            }
            // Interop sheet indexes are one-based: 1 is "GRR Report", 2 is "1" (pressure) and 3 is
            // "2" (leak).
            workbook = application.Workbooks._Open(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            reportSheet = ((dynamic)workbook.Sheets[1]);
            pressSheet = ((dynamic)workbook.Sheets[2]);
            leakSheet = ((dynamic)workbook.Sheets[3]);
            // The CH2 sheet variables default to the single-mode pressure and leak sheets so they
            // are assigned in every mode. Only double mode points them at sheets 4 and 5.
            ch2PressSheet = ((dynamic)workbook.Sheets[2]);
            Microsoft.Office.Interop.Excel.Worksheet ch2LeakSheet = ((dynamic)workbook.Sheets[3]);
            if (grr.DoubleGRR)
            {
                ch2PressSheet = ((dynamic)workbook.Sheets[4]);
                ch2LeakSheet = ((dynamic)workbook.Sheets[5]);
            }
            // The header date uses slashes for display, while the file name uses the compact
            // yyyyMMdd form.
            string headerDate = DateTime.Now.ToString("yyyy/MM/dd");
            if (grr.CH1GRR)
            {
                // Header cells (project, test item, date, operator, upper and lower limits) are
                // filled only on the first reading of the study. If that call never happens, the
                // header stays as in the template.
                if (worker == 1 && step == 1 && productnum == 1)
                {
                    pressSheet.Cells[4, 6] = grr.ProjectName;
                    pressSheet.Cells[5, 6] = grr.CH1PressTestItem;
                    pressSheet.Cells[4, 12] = headerDate;
                    pressSheet.Cells[5, 12] = grr.Performedby;
                    pressSheet.Cells[6, 6] = ch1param.FPtoplimit;
                    pressSheet.Cells[7, 6] = ch1param.FPlowlimit;
                    leakSheet.Cells[4, 6] = grr.ProjectName;
                    leakSheet.Cells[5, 6] = grr.CH1LeakTestItem;
                    leakSheet.Cells[4, 12] = headerDate;
                    leakSheet.Cells[5, 12] = grr.Performedby;
                    leakSheet.Cells[6, 6] = ch1param.Leaktoplimit;
                    leakSheet.Cells[7, 6] = ch1param.Leaklowlimit;
                }
                if (worker == 1)
                {
                    // Worker 1, step 1, product 1 writes row 12, column 7. Worker blocks are five
                    // rows apart, leaving room for three steps per operator.
                    pressSheet.Cells[11 + step, 6 + productnum] = ch1press;
                    leakSheet.Cells[11 + step, 6 + productnum] = ch1leak;
                }
                else if (worker == 2)
                {
                    pressSheet.Cells[16 + step, 6 + productnum] = ch1press;
                    leakSheet.Cells[16 + step, 6 + productnum] = ch1leak;
                }
                else if (worker == 3)
                {
                    pressSheet.Cells[21 + step, 6 + productnum] = ch1press;
                    leakSheet.Cells[21 + step, 6 + productnum] = ch1leak;
                }
                // The summary is written only on this final combination. It runs after this call's
                // own reading has been stored, so the sheet holds every value up to that point.
                if (worker == 3 && step == 3 && productnum == 5)
                {
                    // When "COMMON" appears after the first character, the item is cut to what
                    // follows the word. For example, "P1 COMMON ABC" has the word at index 3 and
                    // becomes " ABC" with its leading space. At index 0 or when absent, the item
                    // is kept whole.
                    string pressItem = grr.CH1PressTestItem;
                    int pressCommonAt = pressItem.IndexOf("COMMON");
                    if (pressCommonAt > 0)
                    {
                        pressItem = pressItem.Substring(pressCommonAt + 6);
                    }
                    reportSheet.Cells[2, 1] = pressItem;
                    // Column 2 gets the full item prefixed with the sheet name ("1" or "2"),
                    // linking each report row to its data sheet.
                    reportSheet.Cells[2, 2] = "1 " + grr.CH1PressTestItem;
                    string leakItem = grr.CH1LeakTestItem;
                    int leakCommonAt = leakItem.IndexOf("COMMON");
                    if (leakCommonAt > 0)
                    {
                        leakItem = leakItem.Substring(leakCommonAt + 6);
                    }
                    reportSheet.Cells[3, 1] = leakItem;
                    reportSheet.Cells[3, 2] = "2 " + grr.CH1LeakTestItem;
                    // .Text takes the value as Excel displays it in row 67, column 13 of the data
                    // sheet, so the report stores formatted text rather than a number.
                    reportSheet.Cells[2, 3] = pressSheet.Cells[67, 13].Text;
                    reportSheet.Cells[3, 3] = leakSheet.Cells[67, 13].Text;
                    // The status label is reached through the static Form1.f1 instance, so this
                    // line depends on that form existing. Nothing here marshals to the UI thread.
                    Form1.f1.CH1MESStatus.Text = "";
                }
            }
            else if (grr.CH2GRR)
            {
                // This branch mirrors the CH1 branch with the CH2 items, limits and readings. It
                // still writes to sheets "1" and "2", because a CH2-only file has no second pair.
                if (worker == 1 && step == 1 && productnum == 1)
                {
                    pressSheet.Cells[4, 6] = grr.ProjectName;
                    pressSheet.Cells[5, 6] = grr.CH2PressTestItem;
                    pressSheet.Cells[4, 12] = headerDate;
                    pressSheet.Cells[5, 12] = grr.Performedby;
                    pressSheet.Cells[6, 6] = ch2param.FPtoplimit;
                    pressSheet.Cells[7, 6] = ch2param.FPlowlimit;
                    leakSheet.Cells[4, 6] = grr.ProjectName;
                    leakSheet.Cells[5, 6] = grr.CH2LeakTestItem;
                    leakSheet.Cells[4, 12] = headerDate;
                    leakSheet.Cells[5, 12] = grr.Performedby;
                    leakSheet.Cells[6, 6] = ch2param.Leaktoplimit;
                    leakSheet.Cells[7, 6] = ch2param.Leaklowlimit;
                }
                if (worker == 1)
                {
                    pressSheet.Cells[11 + step, 6 + productnum] = ch2press;
                    leakSheet.Cells[11 + step, 6 + productnum] = ch2leak;
                }
                else if (worker == 2)
                {
                    pressSheet.Cells[16 + step, 6 + productnum] = ch2press;
                    leakSheet.Cells[16 + step, 6 + productnum] = ch2leak;
                }
                else if (worker == 3)
                {
                    pressSheet.Cells[21 + step, 6 + productnum] = ch2press;
                    leakSheet.Cells[21 + step, 6 + productnum] = ch2leak;
                }
                if (worker == 3 && step == 3 && productnum == 5)
                {
                    string pressItem = grr.CH2PressTestItem;
                    int pressCommonAt = pressItem.IndexOf("COMMON");
                    if (pressCommonAt > 0)
                    {
                        pressItem = pressItem.Substring(pressCommonAt + 6);
                    }
                    reportSheet.Cells[2, 1] = pressItem;
                    reportSheet.Cells[2, 2] = "1 " + grr.CH2PressTestItem;
                    string leakItem = grr.CH2LeakTestItem;
                    int leakCommonAt = leakItem.IndexOf("COMMON");
                    if (leakCommonAt > 0)
                    {
                        leakItem = leakItem.Substring(leakCommonAt + 6);
                    }
                    reportSheet.Cells[3, 1] = leakItem;
                    reportSheet.Cells[3, 2] = "2 " + grr.CH2LeakTestItem;
                    reportSheet.Cells[2, 3] = pressSheet.Cells[67, 13].Text;
                    reportSheet.Cells[3, 3] = leakSheet.Cells[67, 13].Text;
                    Form1.f1.CH2MESStatus.Text = "";
                }
            }
            else if (grr.DoubleGRR)
            {
                // In double mode, a single call fills only one channel's sheet pair. Two calls,
                // one per IsCH1 value, are needed for each worker/step/product combination.
                if (IsCH1)
                {
                    if (worker == 1 && step == 1 && productnum == 1)
                    {
                        pressSheet.Cells[4, 6] = grr.ProjectName;
                        pressSheet.Cells[5, 6] = grr.CH1PressTestItem;
                        pressSheet.Cells[4, 12] = headerDate;
                        pressSheet.Cells[5, 12] = grr.Performedby;
                        pressSheet.Cells[6, 6] = ch1param.FPtoplimit;
                        pressSheet.Cells[7, 6] = ch1param.FPlowlimit;
                        leakSheet.Cells[4, 6] = grr.ProjectName;
                        leakSheet.Cells[5, 6] = grr.CH1LeakTestItem;
                        leakSheet.Cells[4, 12] = headerDate;
                        leakSheet.Cells[5, 12] = grr.Performedby;
                        leakSheet.Cells[6, 6] = ch1param.Leaktoplimit;
                        leakSheet.Cells[7, 6] = ch1param.Leaklowlimit;
                    }
                    if (worker == 1)
                    {
                        pressSheet.Cells[11 + step, 6 + productnum] = ch1press;
                        leakSheet.Cells[11 + step, 6 + productnum] = ch1leak;
                    }
                    else if (worker == 2)
                    {
                        pressSheet.Cells[16 + step, 6 + productnum] = ch1press;
                        leakSheet.Cells[16 + step, 6 + productnum] = ch1leak;
                    }
                    else if (worker == 3)
                    {
                        pressSheet.Cells[21 + step, 6 + productnum] = ch1press;
                        leakSheet.Cells[21 + step, 6 + productnum] = ch1leak;
                    }
                    if (worker == 3 && step == 3 && productnum == 5)
                    {
                        string pressItem = grr.CH1PressTestItem;
                        int pressCommonAt = pressItem.IndexOf("COMMON");
                        if (pressCommonAt > 0)
                        {
                            pressItem = pressItem.Substring(pressCommonAt + 6);
                        }
                        reportSheet.Cells[2, 1] = pressItem;
                        reportSheet.Cells[2, 2] = "1 " + grr.CH1PressTestItem;
                        string leakItem = grr.CH1LeakTestItem;
                        int leakCommonAt = leakItem.IndexOf("COMMON");
                        if (leakCommonAt > 0)
                        {
                            leakItem = leakItem.Substring(leakCommonAt + 6);
                        }
                        reportSheet.Cells[3, 1] = leakItem;
                        reportSheet.Cells[3, 2] = "2 " + grr.CH1LeakTestItem;
                        reportSheet.Cells[2, 3] = pressSheet.Cells[67, 13].Text;
                        reportSheet.Cells[3, 3] = leakSheet.Cells[67, 13].Text;
                        Form1.f1.CH1MESStatus.Text = "";
                    }
                }
                else
                {
                    // The CH2 header is written once, on the first combination of the CH2 calls,
                    // independently of the CH1 header.
                    if (worker == 1 && step == 1 && productnum == 1)
                    {
                        ch2PressSheet.Cells[4, 6] = grr.ProjectName;
                        ch2PressSheet.Cells[5, 6] = grr.CH2PressTestItem;
                        ch2PressSheet.Cells[4, 12] = headerDate;
                        ch2PressSheet.Cells[5, 12] = grr.Performedby;
                        ch2PressSheet.Cells[6, 6] = ch2param.FPtoplimit;
                        ch2PressSheet.Cells[7, 6] = ch2param.FPlowlimit;
                        ch2LeakSheet.Cells[4, 6] = grr.ProjectName;
                        ch2LeakSheet.Cells[5, 6] = grr.CH2LeakTestItem;
                        ch2LeakSheet.Cells[4, 12] = headerDate;
                        ch2LeakSheet.Cells[5, 12] = grr.Performedby;
                        ch2LeakSheet.Cells[6, 6] = ch2param.Leaktoplimit;
                        ch2LeakSheet.Cells[7, 6] = ch2param.Leaklowlimit;
                    }
                    if (worker == 1)
                    {
                        ch2PressSheet.Cells[11 + step, 6 + productnum] = ch2press;
                        ch2LeakSheet.Cells[11 + step, 6 + productnum] = ch2leak;
                    }
                    else if (worker == 2)
                    {
                        ch2PressSheet.Cells[16 + step, 6 + productnum] = ch2press;
                        ch2LeakSheet.Cells[16 + step, 6 + productnum] = ch2leak;
                    }
                    else if (worker == 3)
                    {
                        ch2PressSheet.Cells[21 + step, 6 + productnum] = ch2press;
                        ch2LeakSheet.Cells[21 + step, 6 + productnum] = ch2leak;
                    }
                    if (worker == 3 && step == 3 && productnum == 5)
                    {
                        string pressItem = grr.CH2PressTestItem;
                        int pressCommonAt = pressItem.IndexOf("COMMON");
                        if (pressCommonAt > 0)
                        {
                            pressItem = pressItem.Substring(pressCommonAt + 6);
                        }
                        // CH2 results occupy report rows 4 and 5 with prefixes "3" and "4",
                        // matching the names of the second sheet pair. Rows 2 and 3 stay for CH1.
                        reportSheet.Cells[4, 1] = pressItem;
                        reportSheet.Cells[4, 2] = "3 " + grr.CH2PressTestItem;
                        string leakItem = grr.CH2LeakTestItem;
                        int leakCommonAt = leakItem.IndexOf("COMMON");
                        if (leakCommonAt > 0)
                        {
                            leakItem = leakItem.Substring(leakCommonAt + 6);
                        }
                        reportSheet.Cells[5, 1] = leakItem;
                        reportSheet.Cells[5, 2] = "4 " + grr.CH2LeakTestItem;
                        // These results come from row 67, column 13 of the CH2 sheets, which are
                        // sheets 4 and 5 in this mode.
                        reportSheet.Cells[4, 3] = ch2PressSheet.Cells[67, 13].Text;
                        reportSheet.Cells[5, 3] = ch2LeakSheet.Cells[67, 13].Text;
                        Form1.f1.CH2MESStatus.Text = "";
                    }
                }
            }
            // Saving happens before closing, so Close has no unsaved changes left to ask about.
            workbook.Save();
            // Clearing the local references leaves the COM objects to the runtime once the method
            // ends. No explicit COM release is made here.
            reportSheet = null;
            pressSheet = null;
            leakSheet = null;
            ch2PressSheet = null;
            ch2LeakSheet = null;
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            // Alerts are turned off so that Quit cannot stop on a dialog in an invisible Excel
            // instance.
            application.DisplayAlerts = false;
            application.Quit();
            application = null;
        }
    }
}
