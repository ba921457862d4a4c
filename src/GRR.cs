using Microsoft.Office.Interop.Excel;
using Spire.Xls;
using System;
using System.IO;

namespace WELNOVIA
{
    internal class GRR
    {
        /// <summary>
        /// Writes one reading into the daily workbook. A trial is addressed by worker (1 to 3),
        /// step (1 to 3) and productnum (1 to 5). The header is filled on the first reading and the
        /// summary on the last. Worker values other than 1 to 3 write no reading.
        /// </summary>
        public void AddGRR(Setup.GRRData grr, int step, int productnum, int worker, Model.CH_PARAMS ch1param, Model.CH_PARAMS ch2param, string ch1press, string ch1leak, string ch2press, string ch2leak, bool IsCH1)
        {
            // The file name is the current date, so each day gets its own workbook and readings
            // taken across midnight go into two files.
            string text = DateTime.Now.ToString("yyyyMMdd");
            string text2 = Environment.CurrentDirectory + "\\GRR\\";
            // Only one mode is honoured, checked in this order: CH1GRR, then CH2GRR, then
            // DoubleGRR. If none is set, the file goes straight into the GRR folder.
            if (grr.CH1GRR)
            {
                text2 += "CH1GRR\\";
            }
            else if (grr.CH2GRR)
            {
                text2 += "CH2GRR\\";
            }
            else if (grr.DoubleGRR)
            {
                text2 += "GRR\\";
            }
            if (Directory.Exists(text2) == false)
            {
                Directory.CreateDirectory(text2);
            }
            text2 += text + ".xlsx";
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            Microsoft.Office.Interop.Excel.Worksheet worksheet2;
            Microsoft.Office.Interop.Excel.Worksheet worksheet3;
            Microsoft.Office.Interop.Excel.Worksheet worksheet5;
            // The workbook is built from the template only once per day and folder. Later readings
            // reopen the saved file, so earlier readings are kept.
            if (!File.Exists(text2))
            {
                Spire.Xls.Workbook workbook2 = new Spire.Xls.Workbook();
                workbook2.LoadFromFile(Environment.CurrentDirectory + "\\Config\\ANT-1-Model.xlsx");
                Spire.Xls.Worksheet worksheet6 = workbook2.Worksheets[0];
                Spire.Xls.Worksheet worksheet7 = workbook2.Worksheets[1];
                Spire.Xls.Worksheet worksheet8 = workbook2.Worksheets[2];
                Spire.Xls.Workbook workbook3 = new Spire.Xls.Workbook();
                // The new workbook is cleared first so that it holds only the copied template
                // sheets. The report sheet is first, the pressure sheet second and the leak sheet
                // third.
                workbook3.Worksheets.Clear();
                Spire.Xls.Worksheet worksheet9 = workbook3.Worksheets.AddCopy(worksheet6);
                Spire.Xls.Worksheet worksheet10 = workbook3.Worksheets.AddCopy(worksheet7);
                Spire.Xls.Worksheet worksheet11 = workbook3.Worksheets.AddCopy(worksheet8);
                worksheet9.Name = "GRR Report";
                worksheet10.Name = "1";
                worksheet11.Name = "2";
                // In double mode a second pressure/leak pair is added as sheets 3 and 4 for
                // channel 2, so the workbook has five sheets.
                if (grr.DoubleGRR)
                {
                    Spire.Xls.Worksheet worksheet12 = workbook3.Worksheets.AddCopy(worksheet7);
                    Spire.Xls.Worksheet worksheet13 = workbook3.Worksheets.AddCopy(worksheet8);
                    worksheet12.Name = "3";
                    worksheet13.Name = "4";
                }
                workbook3.SaveToFile(text2);
            }
            // The saved file is reopened through Interop. The template formulas are then live, and
            // the summary below can read their results.
            workbook = application.Workbooks._Open(text2, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // Interop sheet indexes start at 1. Sheet 1 is the report, 2 is pressure, 3 is leak,
            // and in double mode 4 and 5 are the channel 2 pressure and leak sheets.
            worksheet = ((dynamic)workbook.Sheets[1]);
            worksheet2 = ((dynamic)workbook.Sheets[2]);
            worksheet3 = ((dynamic)workbook.Sheets[3]);
            // By default the channel 2 targets point at the same sheets as channel 1. They are
            // redirected only in double mode.
            worksheet5 = ((dynamic)workbook.Sheets[2]);
            Microsoft.Office.Interop.Excel.Worksheet worksheet14 = ((dynamic)workbook.Sheets[3]);
            if (grr.DoubleGRR)
            {
                worksheet5 = ((dynamic)workbook.Sheets[4]);
                worksheet14 = ((dynamic)workbook.Sheets[5]);
            }
            // This date goes into the sheet headers. It is separate from the file-name date above.
            string text3 = DateTime.Now.ToString("yyyy/MM/dd");
            if (grr.CH1GRR)
            {
                // The header (project, test item, date, operator, limits) is written only on the
                // very first trial, worker 1, step 1, product 1. If that reading is skipped, the
                // header stays empty.
                if (worker == 1 && step == 1 && productnum == 1)
                {
                    worksheet2.Cells[4, 6] = grr.ProjectName;
                    worksheet2.Cells[5, 6] = grr.CH1PressTestItem;
                    worksheet2.Cells[4, 12] = text3;
                    worksheet2.Cells[5, 12] = grr.Performedby;
                    worksheet2.Cells[6, 6] = ch1param.FPtoplimit;
                    worksheet2.Cells[7, 6] = ch1param.FPlowlimit;
                    worksheet3.Cells[4, 6] = grr.ProjectName;
                    worksheet3.Cells[5, 6] = grr.CH1LeakTestItem;
                    worksheet3.Cells[4, 12] = text3;
                    worksheet3.Cells[5, 12] = grr.Performedby;
                    worksheet3.Cells[6, 6] = ch1param.Leaktoplimit;
                    worksheet3.Cells[7, 6] = ch1param.Leaklowlimit;
                }
                // Each operator has a three-row block: rows 12 to 14 for worker 1, 17 to 19 for
                // worker 2, and 22 to 24 for worker 3. Products take columns 7 to 11. For example,
                // worker 2, step 3, product 5 goes to row 19, column 11.
                if (worker == 1)
                {
                    worksheet2.Cells[11 + step, 6 + productnum] = ch1press;
                    worksheet3.Cells[11 + step, 6 + productnum] = ch1leak;
                }
                else if (worker == 2)
                {
                    worksheet2.Cells[16 + step, 6 + productnum] = ch1press;
                    worksheet3.Cells[16 + step, 6 + productnum] = ch1leak;
                }
                else if (worker == 3)
                {
                    worksheet2.Cells[21 + step, 6 + productnum] = ch1press;
                    worksheet3.Cells[21 + step, 6 + productnum] = ch1leak;
                }
                // The summary is filled only on the last trial, worker 3, step 3, product 5. If
                // that trial is skipped or repeated under other numbers, the summary is never
                // written.
                if (worker == 3 && step == 3 && productnum == 5)
                {
                    string cH1PressTestItem = grr.CH1PressTestItem;
                    // The item name is cut after "COMMON". For example, "XCOMMONAB" becomes "AB".
                    // A name that starts with "COMMON" (index 0) or does not contain it is used
                    // whole.
                    int num = cH1PressTestItem.IndexOf("COMMON");
                    if (num > 0 && num + 6 > 0)
                    {
                        cH1PressTestItem = cH1PressTestItem.Substring(num + 6);
                    }
                    worksheet.Cells[2, 1] = cH1PressTestItem;
                    worksheet.Cells[2, 2] = "1 " + grr.CH1PressTestItem;
                    string cH1LeakTestItem = grr.CH1LeakTestItem;
                    int num2 = cH1LeakTestItem.IndexOf("COMMON");
                    if (num2 > 0 && num2 + 6 > 0)
                    {
                        cH1LeakTestItem = cH1LeakTestItem.Substring(num2 + 6);
                    }
                    worksheet.Cells[3, 1] = cH1LeakTestItem;
                    worksheet.Cells[3, 2] = "2 " + grr.CH1LeakTestItem;
                    // Cell row 67, column 13 holds a result computed by the template. Text takes
                    // the value as Excel displays it, so the summary gets the formatted string.
                    worksheet.Cells[2, 3] = worksheet2.Cells[67, 13].Text;
                    worksheet.Cells[3, 3] = worksheet3.Cells[67, 13].Text;
                    // Clearing the channel status label marks the end of this channel's study on
                    // the form.
                    Form1.f1.CH1MESStatus.Text = "";
                }
            }
            else if (grr.CH2GRR)
            {
                if (worker == 1 && step == 1 && productnum == 1)
                {
                    worksheet2.Cells[4, 6] = grr.ProjectName;
                    worksheet2.Cells[5, 6] = grr.CH2PressTestItem;
                    worksheet2.Cells[4, 12] = text3;
                    worksheet2.Cells[5, 12] = grr.Performedby;
                    worksheet2.Cells[6, 6] = ch2param.FPtoplimit;
                    worksheet2.Cells[7, 6] = ch2param.FPlowlimit;
                    worksheet3.Cells[4, 6] = grr.ProjectName;
                    worksheet3.Cells[5, 6] = grr.CH2LeakTestItem;
                    worksheet3.Cells[4, 12] = text3;
                    worksheet3.Cells[5, 12] = grr.Performedby;
                    worksheet3.Cells[6, 6] = ch2param.Leaktoplimit;
                    worksheet3.Cells[7, 6] = ch2param.Leaklowlimit;
                }
                if (worker == 1)
                {
                    worksheet2.Cells[11 + step, 6 + productnum] = ch2press;
                    worksheet3.Cells[11 + step, 6 + productnum] = ch2leak;
                }
                else if (worker == 2)
                {
                    worksheet2.Cells[16 + step, 6 + productnum] = ch2press;
                    worksheet3.Cells[16 + step, 6 + productnum] = ch2leak;
                }
                else if (worker == 3)
                {
                    worksheet2.Cells[21 + step, 6 + productnum] = ch2press;
                    worksheet3.Cells[21 + step, 6 + productnum] = ch2leak;
                }
                if (worker == 3 && step == 3 && productnum == 5)
                {
                    string cH2PressTestItem = grr.CH2PressTestItem;
                    int num3 = cH2PressTestItem.IndexOf("COMMON");
                    if (num3 > 0 && num3 + 6 > 0)
                    {
                        cH2PressTestItem = cH2PressTestItem.Substring(num3 + 6);
                    }
                    worksheet.Cells[2, 1] = cH2PressTestItem;
                    worksheet.Cells[2, 2] = "1 " + grr.CH2PressTestItem;
                    string cH2LeakTestItem = grr.CH2LeakTestItem;
                    int num4 = cH2LeakTestItem.IndexOf("COMMON");
                    if (num4 > 0 && num4 + 6 > 0)
                    {
                        cH2LeakTestItem = cH2LeakTestItem.Substring(num4 + 6);
                    }
                    worksheet.Cells[3, 1] = cH2LeakTestItem;
                    worksheet.Cells[3, 2] = "2 " + grr.CH2LeakTestItem;
                    worksheet.Cells[2, 3] = worksheet2.Cells[67, 13].Text;
                    worksheet.Cells[3, 3] = worksheet3.Cells[67, 13].Text;
                    Form1.f1.CH2MESStatus.Text = "";
                }
            }
            else if (grr.DoubleGRR)
            {
                // In double mode, IsCH1 decides which channel's sheets this reading goes to. Each
                // channel runs its own worker, step and product sequence.
                if (IsCH1)
                {
                    if (worker == 1 && step == 1 && productnum == 1)
                    {
                        worksheet2.Cells[4, 6] = grr.ProjectName;
                        worksheet2.Cells[5, 6] = grr.CH1PressTestItem;
                        worksheet2.Cells[4, 12] = text3;
                        worksheet2.Cells[5, 12] = grr.Performedby;
                        worksheet2.Cells[6, 6] = ch1param.FPtoplimit;
                        worksheet2.Cells[7, 6] = ch1param.FPlowlimit;
                        worksheet3.Cells[4, 6] = grr.ProjectName;
                        worksheet3.Cells[5, 6] = grr.CH1LeakTestItem;
                        worksheet3.Cells[4, 12] = text3;
                        worksheet3.Cells[5, 12] = grr.Performedby;
                        worksheet3.Cells[6, 6] = ch1param.Leaktoplimit;
                        worksheet3.Cells[7, 6] = ch1param.Leaklowlimit;
                    }
                    if (worker == 1)
                    {
                        worksheet2.Cells[11 + step, 6 + productnum] = ch1press;
                        worksheet3.Cells[11 + step, 6 + productnum] = ch1leak;
                    }
                    else if (worker == 2)
                    {
                        worksheet2.Cells[16 + step, 6 + productnum] = ch1press;
                        worksheet3.Cells[16 + step, 6 + productnum] = ch1leak;
                    }
                    else if (worker == 3)
                    {
                        worksheet2.Cells[21 + step, 6 + productnum] = ch1press;
                        worksheet3.Cells[21 + step, 6 + productnum] = ch1leak;
                    }
                    // Channel 1 summarises into report rows 2 and 3, and channel 2 into rows 4 and
                    // 5. The row can finish in either order, because each writes only its own
                    // rows.
                    if (worker == 3 && step == 3 && productnum == 5)
                    {
                        string cH1PressTestItem3 = grr.CH1PressTestItem;
                        int num5 = cH1PressTestItem3.IndexOf("COMMON");
                        if (num5 > 0)
                        {
                            cH1PressTestItem3 = cH1PressTestItem3.Substring(num5 + 6);
                        }
                        worksheet.Cells[2, 1] = cH1PressTestItem3;
                        worksheet.Cells[2, 2] = "1 " + grr.CH1PressTestItem;
                        string cH1LeakTestItem2 = grr.CH1LeakTestItem;
                        int num6 = cH1LeakTestItem2.IndexOf("COMMON");
                        if (num6 > 0)
                        {
                            cH1LeakTestItem2 = cH1LeakTestItem2.Substring(num6 + 6);
                        }
                        worksheet.Cells[3, 1] = cH1LeakTestItem2;
                        worksheet.Cells[3, 2] = "2 " + grr.CH1LeakTestItem;
                        worksheet.Cells[2, 3] = worksheet2.Cells[67, 13].Text;
                        worksheet.Cells[3, 3] = worksheet3.Cells[67, 13].Text;
                        Form1.f1.CH1MESStatus.Text = "";
                    }
                }
                else
                {
                    if (worker == 1 && step == 1 && productnum == 1)
                    {
                        worksheet5.Cells[4, 6] = grr.ProjectName;
                        worksheet5.Cells[5, 6] = grr.CH2PressTestItem;
                        worksheet5.Cells[4, 12] = text3;
                        worksheet5.Cells[5, 12] = grr.Performedby;
                        worksheet5.Cells[6, 6] = ch2param.FPtoplimit;
                        worksheet5.Cells[7, 6] = ch2param.FPlowlimit;
                        worksheet14.Cells[4, 6] = grr.ProjectName;
                        worksheet14.Cells[5, 6] = grr.CH2LeakTestItem;
                        worksheet14.Cells[4, 12] = text3;
                        worksheet14.Cells[5, 12] = grr.Performedby;
                        worksheet14.Cells[6, 6] = ch2param.Leaktoplimit;
                        worksheet14.Cells[7, 6] = ch2param.Leaklowlimit;
                    }
                    if (worker == 1)
                    {
                        worksheet5.Cells[11 + step, 6 + productnum] = ch2press;
                        worksheet14.Cells[11 + step, 6 + productnum] = ch2leak;
                    }
                    else if (worker == 2)
                    {
                        worksheet5.Cells[16 + step, 6 + productnum] = ch2press;
                        worksheet14.Cells[16 + step, 6 + productnum] = ch2leak;
                    }
                    else if (worker == 3)
                    {
                        worksheet5.Cells[21 + step, 6 + productnum] = ch2press;
                        worksheet14.Cells[21 + step, 6 + productnum] = ch2leak;
                    }
                    // The labels 3 and 4 match the channel 2 sheet names given at creation.
                    if (worker == 3 && step == 3 && productnum == 5)
                    {
                        string cH2PressTestItem3 = grr.CH2PressTestItem;
                        int num7 = cH2PressTestItem3.IndexOf("COMMON");
                        if (num7 > 0)
                        {
                            cH2PressTestItem3 = cH2PressTestItem3.Substring(num7 + 6);
                        }
                        worksheet.Cells[4, 1] = cH2PressTestItem3;
                        worksheet.Cells[4, 2] = "3 " + grr.CH2PressTestItem;
                        string cH2LeakTestItem2 = grr.CH2LeakTestItem;
                        int num8 = cH2LeakTestItem2.IndexOf("COMMON");
                        if (num8 > 0)
                        {
                            cH2LeakTestItem2 = cH2LeakTestItem2.Substring(num8 + 6);
                        }
                        worksheet.Cells[5, 1] = cH2LeakTestItem2;
                        worksheet.Cells[5, 2] = "4 " + grr.CH2LeakTestItem;
                        worksheet.Cells[4, 3] = worksheet5.Cells[67, 13].Text;
                        worksheet.Cells[5, 3] = worksheet14.Cells[67, 13].Text;
                        Form1.f1.CH2MESStatus.Text = "";
                    }
                }
            }
            // The workbook is saved on every call, so each reading is on disk before the next one
            // arrives.
            workbook.Save();
            worksheet = null;
            worksheet2 = null;
            worksheet3 = null;
            worksheet5 = null;
            worksheet14 = null;
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            // Alerts are switched off before Quit so that Excel shows no prompt that would keep
            // the process waiting.
            application.DisplayAlerts = false;
            application.Quit();
            application = null;
        }
    }
}
