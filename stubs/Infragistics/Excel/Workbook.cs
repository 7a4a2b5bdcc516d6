// Stand-in for Infragistics (Documents.Excel): reads .xls and .xlsx workbooks through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Opens an .xls or .xlsx file through NPOI's WorkbookFactory and copies each sheet, row and
    /// cell value into plain objects during Load, after which the file is closed and never read
    /// again. Formula cells give their cached result, date-formatted numbers a DateTime, and blank
    /// or error cells null; asking for a column a row lacks gives a new empty cell that is not
    /// stored.
    /// </summary>
    public class Workbook
    {
        private readonly WorksheetCollection worksheets = new WorksheetCollection();

        /// <summary>Opens a workbook file (binary .xls or OOXML .xlsx) and reads every sheet's values.</summary>
        public static Workbook Load(string fileName)
        {
            Workbook book = new Workbook();
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook source = WorkbookFactory.Create(stream);
                for (int i = 0; i < source.NumberOfSheets; i++) book.worksheets.Add(new Worksheet(source.GetSheetAt(i)));
            }
            return book;
        }

        public WorksheetCollection Worksheets { get { return worksheets; } }
    }

    public class WorksheetCollection : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet) { sheets.Add(sheet); }
        public int Count { get { return sheets.Count; } }
        public Worksheet this[int index] { get { return sheets[index]; } }
        public IEnumerator GetEnumerator() { return sheets.GetEnumerator(); }
    }

    public class Worksheet
    {
        private readonly WorksheetRowCollection rows = new WorksheetRowCollection();

        internal Worksheet(ISheet sheet)
        {
            Name = sheet.SheetName;
            IEnumerator enumerator = sheet.GetRowEnumerator();
            while (enumerator.MoveNext()) rows.Add(new WorksheetRow((IRow)enumerator.Current));
        }

        public string Name { get; private set; }
        public WorksheetRowCollection Rows { get { return rows; } }
    }

    public class WorksheetRowCollection : IEnumerable
    {
        private readonly List<WorksheetRow> rows = new List<WorksheetRow>();

        internal void Add(WorksheetRow row) { rows.Add(row); }
        public int Count { get { return rows.Count; } }
        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }

    public class WorksheetRow
    {
        private readonly WorksheetCellCollection cells = new WorksheetCellCollection();

        internal WorksheetRow(IRow row)
        {
            Index = row.RowNum;
            foreach (ICell cell in row.Cells) cells.Set(cell.ColumnIndex, new WorksheetCell(ReadValue(cell, cell.CellType)));
        }

        public int Index { get; private set; }
        public WorksheetCellCollection Cells { get { return cells; } }

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Formula: return ReadValue(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }
    }

    public class WorksheetCellCollection
    {
        private readonly Dictionary<int, WorksheetCell> cells = new Dictionary<int, WorksheetCell>();

        internal void Set(int index, WorksheetCell cell) { cells[index] = cell; }

        /// <summary>The cell in the given column; an empty cell where the sheet has none.</summary>
        public WorksheetCell this[int index]
        {
            get
            {
                WorksheetCell cell;
                return cells.TryGetValue(index, out cell) ? cell : new WorksheetCell(null);
            }
        }
    }

    public class WorksheetCell
    {
        internal WorksheetCell(object value) { Value = value; }
        public object Value { get; private set; }
    }
}
