using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace GALVONIX.Tests
{
    /// <summary>The user's hands on a grid (the stand-in shows each band in a DataGridView of its own).</summary>
    internal static class GridInput
    {
        /// <summary>The view of the grid showing the band.</summary>
        public static DataGridView View(Control grid, int band)
        {
            return Descendants(grid).OfType<DataGridView>().First(v => v.Columns.Count > 0 && ((UltraGridColumn)v.Columns[0].Tag).Band.Index == band);
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control descendant in Descendants(child))
                    yield return descendant;
            }
        }

        /// <summary>A mouse click in the middle of a cell, of a column header (row -1), or of the corner above the row headers (row -1, no column).</summary>
        public static void Click(DataGridView view, int row, string column)
        {
            Rectangle bounds = view.GetCellDisplayRectangle(column == null ? -1 : view.Columns[column].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });
        }

        /// <summary>
        /// Types a new row in the view's add row: a click on each cell, then its text typed in the cell's editor
        /// (the item picked in the list of a list cell); going down to the add row below then leaves the row.
        /// </summary>
        public static void TypeRow(DataGridView view, params string[] columnsAndTexts)
        {
            int row = view.NewRowIndex;
            for (int i = 0; i < columnsAndTexts.Length; i += 2)
            {
                Click(view, row, columnsAndTexts[i]);
                if (!view.IsCurrentCellInEditMode)
                    Assert.True(view.BeginEdit(true), "the cell " + columnsAndTexts[i] + " takes no text");
                row = view.CurrentCell.RowIndex;
                ComboBox list = view.EditingControl as ComboBox;
                if (list != null)
                {
                    list.SelectedIndex = list.FindString(columnsAndTexts[i + 1]);
                    list.DroppedDown = false;
                }
                else
                    view.EditingControl.Text = columnsAndTexts[i + 1];
            }
            view.CurrentCell = view.Rows[view.NewRowIndex].Cells[view.CurrentCell.ColumnIndex];
        }
    }
}
