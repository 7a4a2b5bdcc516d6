// Stand-in for Infragistics: grid export to Excel (NPOI), grid printing and the print preview dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Win.UltraWinGrid
{
    internal static class GridOutput
    {
        /// <summary>The band's columns as shown: visible, not relations, by visible position.</summary>
        public static List<UltraGridColumn> VisibleColumns(UltraGridBand band)
        {
            return band.Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden && !c.IsChaptered)
                .OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition).ToList();
        }

        /// <summary>The value as the grid shows it: the value list's text for a looked-up value.</summary>
        public static object DisplayValue(UltraGridCell cell)
        {
            object value = cell.Value;
            IValueList list = cell.ValueList;
            if (list != null && value != null && !(value is DBNull))
                foreach (KeyValuePair<object, string> item in list.GetItems())
                    if (UltraCombo.SameValue(item.Key, value)) return item.Value;
            return value;
        }

        /// <summary>Band 0 rows, each followed by its rows in the child bands (depth first).</summary>
        public static IEnumerable<KeyValuePair<int, UltraGridRow>> Rows(UltraGridBase grid)
        {
            if (grid.DisplayLayout.Bands.Count == 0) yield break;
            foreach (UltraGridRow row in grid.Rows)
                foreach (KeyValuePair<int, UltraGridRow> item in WithChildren(row, 0))
                    yield return item;
        }

        private static IEnumerable<KeyValuePair<int, UltraGridRow>> WithChildren(UltraGridRow row, int depth)
        {
            yield return new KeyValuePair<int, UltraGridRow>(depth, row);
            if (row.DataRow == null) yield break;
            foreach (UltraGridBand band in row.Band.Layout.Bands)
            {
                if (band.ParentBand != row.Band || band.Hidden || !row.DataRow.Table.ChildRelations.Contains(band.Key)) continue;
                foreach (DataRow child in row.DataRow.GetChildRows(band.Key))
                {
                    DataRowView view = child.Table.DefaultView.Cast<DataRowView>().FirstOrDefault(v => v.Row == child);
                    if (view == null) continue;
                    foreach (KeyValuePair<int, UltraGridRow> item in WithChildren(band.GetRow(view), depth + 1))
                        yield return item;
                }
            }
        }
    }

    /// <summary>Prints the grid's rows (child rows indented) as a plain table, page after page.</summary>
    public class UltraGridPrintDocument : PrintDocument
    {
        private List<KeyValuePair<int, UltraGridRow>> rows;
        private int next;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container.Add(this); }

        public UltraGrid Grid { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            rows = Grid == null ? new List<KeyValuePair<int, UltraGridRow>>() : GridOutput.Rows(Grid).ToList();
            next = 0;
        }

        /// <summary>
        /// Each page is drawn as plain text. Before each run of one band's rows comes a bold
        /// caption line, and child rows are indented 20 units per level. Infragistics instead
        /// prints the grid with its own appearance, layout and styling.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Font font = Grid != null ? Grid.Font : SystemFonts.DefaultFont;
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                Rectangle area = e.MarginBounds;
                float y = area.Top, lineHeight = font.GetHeight(e.Graphics) + 4;
                UltraGridBand lastBand = null;
                while (next < rows.Count && y + 2 * lineHeight <= area.Bottom)
                {
                    int depth = rows[next].Key;
                    UltraGridRow row = rows[next].Value;
                    List<UltraGridColumn> columns = GridOutput.VisibleColumns(row.Band);
                    float left = area.Left + depth * 20, width = columns.Count == 0 ? 0 : (area.Right - left) / columns.Count;
                    if (row.Band != lastBand)
                    {
                        for (int c = 0; c < columns.Count; c++)
                            e.Graphics.DrawString(columns[c].Header.Caption, bold, Brushes.Black, new RectangleF(left + c * width, y, width, lineHeight));
                        y += lineHeight;
                        lastBand = row.Band;
                    }
                    for (int c = 0; c < columns.Count; c++)
                        e.Graphics.DrawString(Convert.ToString(GridOutput.DisplayValue(row.Cells[columns[c]])), font, Brushes.Black, new RectangleF(left + c * width, y, width, lineHeight));
                    y += lineHeight;
                    next++;
                }
            }
            e.HasMorePages = next < rows.Count;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public delegate void CellExportingEventHandler(object sender, CellExportingEventArgs e);

    public class CellExportingEventArgs : CancelEventArgs
    {
        internal CellExportingEventArgs(UltraGridRow row, UltraGridColumn column, object value)
        {
            GridRow = row;
            GridColumn = column;
            Value = value;
            ExportValue = value;
        }

        public UltraGridRow GridRow { get; private set; }
        public UltraGridColumn GridColumn { get; private set; }
        public object Value { get; private set; }
        public object ExportValue { get; set; }
    }

    /// <summary>Writes the grid's visible columns and rows to an Excel file (.xlsx by extension, else .xls).</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container.Add(this); }

        public event CellExportingEventHandler CellExporting;

        /// <summary>
        /// Here the export writes the file through NPOI and returns nothing. In Infragistics,
        /// Export writes through its own Excel library and returns the workbook it filled. Child
        /// rows are shifted one sheet column to the right per level of depth.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            IWorkbook book = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : SafeSheetName(grid.Text));
            ICellStyle headerStyle = book.CreateCellStyle();
            IFont headerFont = book.CreateFont();
            headerFont.IsBold = true;
            headerStyle.SetFont(headerFont);
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy hh:mm");

            grid.UpdateData();
            int rowIndex = 0;
            UltraGridBand lastBand = null;
            foreach (KeyValuePair<int, UltraGridRow> item in GridOutput.Rows(grid))
            {
                UltraGridRow row = item.Value;
                List<UltraGridColumn> columns = GridOutput.VisibleColumns(row.Band);
                if (row.Band != lastBand)
                {
                    IRow header = sheet.CreateRow(rowIndex++);
                    for (int c = 0; c < columns.Count; c++)
                    {
                        ICell cell = header.CreateCell(item.Key + c);
                        cell.SetCellValue(columns[c].Header.Caption);
                        cell.CellStyle = headerStyle;
                    }
                    lastBand = row.Band;
                }
                IRow excelRow = sheet.CreateRow(rowIndex++);
                for (int c = 0; c < columns.Count; c++)
                {
                    CellExportingEventArgs args = new CellExportingEventArgs(row, columns[c], GridOutput.DisplayValue(row.Cells[columns[c]]));
                    if (CellExporting != null) CellExporting(this, args);
                    if (args.Cancel) continue;
                    WriteValue(excelRow.CreateCell(item.Key + c), args.ExportValue, dateStyle);
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }

        private static void WriteValue(ICell cell, object value, ICellStyle dateStyle)
        {
            if (value == null || value is DBNull) return;
            if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                cell.CellStyle = dateStyle;
            }
            else if (value is bool) cell.SetCellValue((bool)value);
            else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                cell.SetCellValue(Convert.ToDouble(value));
            else cell.SetCellValue(Convert.ToString(value));
        }

        private static string SafeSheetName(string name)
        {
            foreach (char c in new[] { ':', '\\', '/', '?', '*', '[', ']' }) name = name.Replace(c, ' ');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }
    }
}

namespace Infragistics.Win.Printing
{
    /// <summary>The print preview dialog, on the WinForms PrintPreviewDialog.</summary>
    public class UltraPrintPreviewDialog : Component
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container.Add(this); }

        public string Name { get; set; }
        public PrintDocument Document { get; set; }
        public bool DisplayPrintStatus { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }

        /// <summary>
        /// Here the preview always uses the plain WinForms PrintPreviewDialog at 800 by 600. Name,
        /// DisplayPrintStatus and Style are only stored, while the Infragistics dialog applies its
        /// print status and toolbar style settings.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = Document;
                dialog.Width = 800;
                dialog.Height = 600;
                return dialog.ShowDialog(owner);
            }
        }
    }
}
