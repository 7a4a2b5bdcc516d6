// Stand-in for Infragistics (UltraWinGrid): rows and cells over the bound list objects (DataRowView or plain objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly UltraGridBand band;
        private readonly CellsCollection cells;
        private AppearanceBase appearance;
        internal readonly Dictionary<string, object> UnboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal bool Initialized;

        internal UltraGridRow(UltraGridBand band, object listObject)
        {
            this.band = band;
            ListObject = listObject;
            cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get { return band; } }
        public object ListObject { get; internal set; }
        public object Tag { get; set; }
        public CellsCollection Cells { get { return cells; } }
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } }
        internal AppearanceBase PeekAppearance { get { return appearance; } }
        internal DataRow DataRow { get { return ListObject is DataRowView ? ((DataRowView)ListObject).Row : ListObject as DataRow; } }

        public int Index { get { return band.IndexOf(this); } }

        /// <summary>
        /// True while the row has edits not yet committed to its data source. Some runtimes put the current row in edit
        /// mode when it only becomes current: proposed values equal to the row's own are no edit.
        /// </summary>
        public bool DataChanged
        {
            // Only a data row or DataRowView can report a change here: for any other list object
            // this gives false, unlike UltraWinGrid, which tracks its own pending cell edits for
            // any row.
            get
            {
                DataRowView view = ListObject as DataRowView;
                if (view != null && view.IsNew) return true;
                DataRow row = DataRow;
                if (row == null || !row.HasVersion(DataRowVersion.Proposed)) return false;
                if (!row.HasVersion(DataRowVersion.Current)) return true;
                foreach (DataColumn column in row.Table.Columns)
                    if (!Equals(row[column, DataRowVersion.Proposed], row[column, DataRowVersion.Current])) return true;
                return false;
            }
        }

        public bool IsFilteredOut { get { return band.Source != null && band.Source.Filter != null && band.IndexOf(this) < 0; } }

        public bool Selected { get { return band.Grid != null && band.Grid.IsSelected(this); } }

        /// <summary>Commits the row's pending edits to the data source.</summary>
        public void Update()
        {
            IEditableObject editable = ListObject as IEditableObject;
            if (editable != null) editable.EndEdit();
        }

        internal object GetValue(UltraGridColumn column)
        {
            if (!column.IsBound)
            {
                object value;
                return UnboundValues.TryGetValue(column.Key, out value) ? value : null;
            }
            DataRow row = DataRow;
            if (row != null && row.Table.Columns.Contains(column.Key))
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached && !row.HasVersion(DataRowVersion.Proposed)) return DBNull.Value;
                return row[column.Key];
            }
            return column.Property.GetValue(ListObject);
        }

        internal void SetValue(UltraGridColumn column, object value)
        {
            if (!column.IsBound)
                UnboundValues[column.Key] = value;
            else
            {
                DataRow row = DataRow;
                if (row != null && row.Table.Columns.Contains(column.Key))
                    row[column.Key] = value ?? DBNull.Value;
                else
                    column.Property.SetValue(ListObject, value);
            }
            if (band.Grid != null) band.Grid.RowValueChanged(this);
        }
    }

    public class UltraGridCell
    {
        private AppearanceBase appearance;
        private IValueList valueList;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Row.Band; } }
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } }
        internal AppearanceBase PeekAppearance { get { return appearance; } }

        public object Value
        {
            get { return Row.GetValue(Column); }
            set { Row.SetValue(Column, value); }
        }

        public string Text
        {
            // Gives the raw value as text and ignores the column's format and value list, unlike
            // UltraWinGrid, whose Text is the text the cell displays.
            get
            {
                object value = Value;
                return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            }
        }

        /// <summary>A value list for this cell only, in place of the column's.</summary>
        public IValueList ValueList
        {
            get { return valueList ?? Column.ValueList; }
            set
            {
                valueList = value;
                if (Band.Grid != null) Band.Grid.CellValueListChanged(this);
            }
        }
        internal IValueList OwnValueList { get { return valueList; } }
    }

    public class CellsCollection : IEnumerable
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell)) cells[column] = cell = new UltraGridCell(row, column);
                return cell;
            }
        }

        public int Count { get { return row.Band.Columns.Count; } }

        public IEnumerator GetEnumerator()
        {
            List<UltraGridCell> list = new List<UltraGridCell>();
            foreach (UltraGridColumn column in row.Band.Columns)
                if (!column.IsChaptered) list.Add(this[column]);
            return list.GetEnumerator();
        }
    }

    /// <summary>The rows of band 0, in display order.</summary>
    public class RowsCollection : IEnumerable
    {
        private readonly UltraGridBand band;

        internal RowsCollection(UltraGridBand band) { this.band = band; }

        private List<UltraGridRow> List { get { return band == null ? new List<UltraGridRow>() : band.ListRows(); } }

        public int Count { get { return band == null || band.Source == null ? 0 : band.Source.List.Count; } }
        public int FilteredInRowCount { get { return Count; } }
        public UltraGridRow this[int index] { get { return band.GetRow(band.Source.List[index]); } }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class SelectedRowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows;

        internal SelectedRowsCollection(List<UltraGridRow> rows) { this.rows = rows; }

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }

    public class Selected
    {
        private readonly UltraGridBase grid;

        internal Selected(UltraGridBase grid) { this.grid = grid; }

        public SelectedRowsCollection Rows { get { return new SelectedRowsCollection(grid.SelectedRowList()); } }
    }

    /// <summary>The row selector (row header) element of a grid row.</summary>
    public class RowSelectorUIElement : UIElement
    {
        public RowSelectorUIElement(UltraGridRow row) : base(null, row) { }
    }
}
