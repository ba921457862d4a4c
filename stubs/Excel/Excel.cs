// PLACEHOLDER (issue 5 replaces it): compile-level stand-in for Microsoft.Office.Interop.Excel.
using System;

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
        public Workbook Add(object template) => throw new NotImplementedException();
        public Workbook _Open(string fileName, object a, object b, object c, object d, object e, object f, object g, object h, object i, object j, object k, object l) => throw new NotImplementedException();
    }

    public class Workbook
    {
        public Sheets Sheets => throw new NotImplementedException();
        public Sheets Worksheets => throw new NotImplementedException();
        public void SaveAs(object fileName, object a, object b, object c, object d, object e, XlSaveAsAccessMode mode, object f, object g, object h, object i, object j) => throw new NotImplementedException();
        public void Save() => throw new NotImplementedException();
        public void Close(object a, object b, object c) => throw new NotImplementedException();
    }

    public class Sheets
    {
        public Worksheet this[int index] => throw new NotImplementedException();
        public void Move(object after) => throw new NotImplementedException();
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public Range Cells => throw new NotImplementedException();
        public Range UsedRange => throw new NotImplementedException();
    }

    public class Range
    {
        public Range Rows => throw new NotImplementedException();
        public int Count => throw new NotImplementedException();
        public string Text => throw new NotImplementedException();
        public dynamic this[int column] { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public dynamic this[int row, int column] { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
    }
}
