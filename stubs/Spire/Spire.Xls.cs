// Stand-in for Spire.Xls (not served): the few members the station calls, kept over NPOI.
// Books are real files, .xls (HSSF) or .xlsx (XSSF) by extension; a new book is .xlsx with one
// empty sheet. AddCopy copies a sheet's cells (values, formulas, styles), merged cells and widths.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Spire.Xls
{
    public class Workbook
    {
        internal IWorkbook Book = new XSSFWorkbook();

        /// <summary>
        /// A new book here holds only Sheet1, whereas Spire.Xls starts a new Workbook with three
        /// worksheets, Sheet1 to Sheet3.
        /// </summary>
        public Workbook()
        {
            Book.CreateSheet("Sheet1");
            Worksheets = new WorksheetsCollection(this);
        }

        public WorksheetsCollection Worksheets { get; }

        public void LoadFromFile(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                Book = string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook(stream) : new XSSFWorkbook(stream);
            }
        }

        public void SaveToFile(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                Book.Write(stream);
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

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Sheet.Workbook.SetSheetName(Sheet.Workbook.GetSheetIndex(Sheet), value); }
        }
    }

    /// <summary>The sheets of a book, numbered from 0.</summary>
    public class WorksheetsCollection
    {
        private readonly Workbook workbook;

        internal WorksheetsCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet this[int index] => new Worksheet(workbook.Book.GetSheetAt(index));

        public void Clear()
        {
            while (workbook.Book.NumberOfSheets > 0)
            {
                workbook.Book.RemoveSheetAt(0);
            }
        }

        /// <summary>Adds a copy of a sheet (of this or another book) at the end, named like it where the name is free.</summary>
        public Worksheet AddCopy(Worksheet source)
        {
            IWorkbook book = workbook.Book;
            ISheet from = source.Sheet;
            string name = from.SheetName;
            for (int n = 2; book.GetSheet(name) != null; n++)
            {
                name = from.SheetName + " (" + n + ")";
            }
            ISheet to = book.CreateSheet(name);
            Dictionary<short, ICellStyle> styles = new Dictionary<short, ICellStyle>();
            int lastColumn = 0;
            for (int r = from.FirstRowNum; r <= from.LastRowNum; r++)
            {
                IRow fromRow = from.GetRow(r);
                if (fromRow == null)
                {
                    continue;
                }
                IRow toRow = to.CreateRow(r);
                toRow.Height = fromRow.Height;
                foreach (ICell cell in fromRow.Cells)
                {
                    ICell copy = toRow.CreateCell(cell.ColumnIndex);
                    lastColumn = Math.Max(lastColumn, cell.ColumnIndex);
                    ICellStyle style;
                    if (!styles.TryGetValue(cell.CellStyle.Index, out style))
                    {
                        style = book.CreateCellStyle();
                        style.CloneStyleFrom(cell.CellStyle);
                        styles[cell.CellStyle.Index] = style;
                    }
                    copy.CellStyle = style;
                    switch (cell.CellType)
                    {
                        case CellType.Formula:
                            copy.SetCellFormula(cell.CellFormula);
                            break;
                        case CellType.Numeric:
                            copy.SetCellValue(cell.NumericCellValue);
                            break;
                        case CellType.String:
                            copy.SetCellValue(cell.StringCellValue);
                            break;
                        case CellType.Boolean:
                            copy.SetCellValue(cell.BooleanCellValue);
                            break;
                    }
                }
            }
            for (int c = 0; c <= lastColumn; c++)
            {
                to.SetColumnWidth(c, from.GetColumnWidth(c));
            }
            foreach (var region in from.MergedRegions)
            {
                to.AddMergedRegion(region);
            }
            return new Worksheet(to);
        }
    }
}
