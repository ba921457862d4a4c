// Stand-in for Microsoft.Office.Interop.Excel (Excel itself is absent here): the few members the
// station calls, kept over NPOI. Books are real files, .xls (HSSF) or .xlsx (XSSF) by extension;
// Text shows a cell as formatted, with formulas evaluated; Save and SaveAs store formula results.
using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool DisplayAlerts { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new book with one empty sheet; its format follows the name given to SaveAs.</summary>
        public Workbook Add(object template)
        {
            return new Workbook(null, null);
        }

        public Workbook _Open(string fileName, object a, object b, object c, object d, object e, object f, object g, object h, object i, object j, object k, object l)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return new Workbook(Workbook.IsXls(fileName) ? (IWorkbook)new HSSFWorkbook(stream) : new XSSFWorkbook(stream), fileName);
            }
        }
    }

    public class Workbook
    {
        private IWorkbook book;
        private string path;

        internal Workbook(IWorkbook book, string path)
        {
            this.book = book;
            this.path = path;
        }

        internal static bool IsXls(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase);
        }

        internal IWorkbook Book
        {
            get
            {
                if (book == null)
                {
                    book = IsXls(path ?? ".xls") ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                    book.CreateSheet("Sheet1");
                }
                return book;
            }
        }

        public Sheets Sheets => new Sheets(this);
        public Sheets Worksheets => new Sheets(this);

        public void SaveAs(object fileName, object a, object b, object c, object d, object e, XlSaveAsAccessMode mode, object f, object g, object h, object i, object j)
        {
            path = (string)fileName;
            Save();
        }

        public void Save()
        {
            Book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            using (FileStream stream = File.Create(path))
            {
                Book.Write(stream);
            }
        }

        public void Close(object a, object b, object c)
        {
            book = null;
        }
    }

    /// <summary>All sheets of a book, numbered from 1.</summary>
    public class Sheets
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>The sheet at a 1-based index; past the last sheet, Excel's invalid-index error.</summary>
        public Worksheet this[int index]
        {
            get
            {
                IWorkbook book = workbook.Book;
                if (index < 1 || index > book.NumberOfSheets)
                {
                    throw new System.Runtime.InteropServices.COMException("无效索引。", unchecked((int)0x8002000B));
                }
                return new Worksheet(book.GetSheetAt(index - 1));
            }
        }
    }

    public class Worksheet
    {
        internal readonly ISheet Sheet;

        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        /// <summary>Every cell of the sheet, from A1.</summary>
        public Range Cells => new Range(Sheet, 1, 1, 0, 0);

        /// <summary>The rows from the first used one to the last (A1 alone on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                if (Sheet.PhysicalNumberOfRows == 0)
                {
                    return new Range(Sheet, 1, 1, 1, 1);
                }
                return new Range(Sheet, Sheet.FirstRowNum + 1, 1, Sheet.LastRowNum - Sheet.FirstRowNum + 1, 1);
            }
        }
    }

    /// <summary>
    /// A block of cells from (row, column), 1-based; rows = 0 stands for the whole sheet. On the
    /// whole sheet a single index counts along row 1 (Cells[3] is C1); on a block it counts down
    /// the column, so Cells[column][row] is the cell in that row and column.
    /// </summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly int row, column, rows, columns;

        internal Range(ISheet sheet, int row, int column, int rows, int columns)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
        }

        public Range Rows => new Range(sheet, row, column, rows, 1);
        public int Count => rows * columns;

        /// <summary>The top left cell as shown: formatted, with its formula worked out.</summary>
        public string Text
        {
            get
            {
                ICell cell = sheet.GetRow(row - 1)?.GetCell(column - 1);
                if (cell == null)
                {
                    return "";
                }
                IFormulaEvaluator evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                return new DataFormatter(CultureInfo.InvariantCulture).FormatCellValue(cell, evaluator);
            }
        }

        public dynamic this[int index]
        {
            get { return rows == 0 ? this[1, index] : this[index, 1]; }
            set { if (rows == 0) this[1, index] = value; else this[index, 1] = value; }
        }

        public dynamic this[int row, int column]
        {
            get { return new Range(sheet, this.row + row - 1, this.column + column - 1, 1, 1); }
            set { Put(this.row + row - 1, this.column + column - 1, (object)value); }
        }

        /// <summary>Stores a value as typed into the cell: text that reads as a number becomes a number.</summary>
        private void Put(int r, int c, object value)
        {
            ICell cell = (sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1)).GetCell(c - 1, MissingCellPolicy.CREATE_NULL_AS_BLANK);
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                cell.SetCellValue(number);
            }
            else
            {
                cell.SetCellValue(text);
            }
        }
    }
}
