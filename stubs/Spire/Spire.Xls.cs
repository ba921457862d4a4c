// PLACEHOLDER (issue 5 replaces it): compile-level stand-in for Spire.Xls.
using System;
using System.Collections.Generic;

namespace Spire.Xls
{
    public class Workbook
    {
        public WorksheetsCollection Worksheets { get; } = new WorksheetsCollection();
        public void LoadFromFile(string fileName) => throw new NotImplementedException();
        public void SaveToFile(string fileName) => throw new NotImplementedException();
    }

    public class Worksheet
    {
        public string Name { get; set; }
    }

    public class WorksheetsCollection
    {
        public Worksheet this[int index] => throw new NotImplementedException();
        public void Clear() => throw new NotImplementedException();
        public Worksheet AddCopy(Worksheet sheet) => throw new NotImplementedException();
    }
}
