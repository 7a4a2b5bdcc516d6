// Stand-in for Infragistics (UltraWinGrid): the grid control, one WinForms DataGridView per band (child bands below, master/detail).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        /// <summary>A list cell that stores the data value of the chosen text (some runtimes would store the text itself).</summary>
        private class ListCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                List<KeyValuePair<object, string>> items = DataSource as List<KeyValuePair<object, string>>;
                string text = formattedValue as string;
                if (items != null && text != null)
                    foreach (KeyValuePair<object, string> item in items)
                        if (item.Value == text) return item.Key;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        /// <summary>
        /// A band's view. Its add row (the view's new row) is a template: editing a cell of it adds a row to the band's
        /// list (keys of a child band from its parent row), pending until the user leaves it; a row typed in is then
        /// committed to its table, one left untouched is dropped. Some runtimes start a row of their own each time the
        /// current cell reaches the add row, even while code adds rows, and cancel the typed one at the next cell;
        /// their new-row handling is not used.
        /// </summary>
        private class BandGrid : DataGridView
        {
            /// <summary>Raised with the grid index of a row added from the add row.</summary>
            public event Action<int> RowAdded;
            /// <summary>Raised for the view's own sort (a header click), which sorts the band instead.</summary>
            public event Action<DataGridViewColumn> SortRequested;
            /// <summary>The pending row's values when it was added (after AfterRowInsert).</summary>
            private object[] added;
            private bool busy;
            private BandSource shown;
            private List<DataRow> kept;
            private int reshowing;

            private BindingSource Source { get { return DataSource as BindingSource; } }

            /// <summary>The current row when it is a row added from the add row and not committed yet.</summary>
            public DataRowView Pending
            {
                get
                {
                    DataGridViewRow row = CurrentCell == null || CurrentCell.RowIndex < 0 ? null : Rows[CurrentCell.RowIndex];
                    DataRowView item = row == null || row.IsNewRow ? null : row.DataBoundItem as DataRowView;
                    return item != null && item.IsNew ? item : null;
                }
            }

            /// <summary>True when the user entered a value in the pending row.</summary>
            private bool Typed
            {
                get { return added == null || !Pending.Row.ItemArray.SequenceEqual(added); }
            }

            protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
            {
            }

            protected override void OnDataSourceChanged(EventArgs e)
            {
                if (shown != null) shown.Reshown -= Reshown;
                shown = DataSource as BandSource;
                if (shown != null) shown.Reshown += Reshown;
                base.OnDataSourceChanged(e);
            }

            /// <summary>
            /// The rows selected stay selected when the list is shown again (re-sorted): some runtimes rebuild the rows
            /// unselected, and find a row's item by its position only.
            /// </summary>
            private void Reshown(bool before)
            {
                if (before)
                {
                    reshowing++;
                    return;
                }
                if (--reshowing > 0 || kept == null) return;
                foreach (DataGridViewRow row in Rows)
                {
                    DataRowView item = row.IsNewRow ? null : row.DataBoundItem as DataRowView;
                    if (item != null && kept.Contains(item.Row) && !row.Selected) row.Selected = true;
                }
            }

            protected override void OnSelectionChanged(EventArgs e)
            {
                if (reshowing == 0) kept = SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as DataRowView).Where(v => v != null).Select(v => v.Row).ToList();
                base.OnSelectionChanged(e);
            }

            /// <summary>A click takes the focus (some runtimes lose it when another view's cell editor closes).</summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (!ContainsFocus) Focus();
                if (Pending != null && !EndCellEdit()) return;
                base.OnMouseDown(e);
            }

            /// <summary>Leaving the view commits the pending row, as the original updates a row when it loses the focus.</summary>
            protected override void OnLeave(EventArgs e)
            {
                if (Pending != null && !CommitPending() && IsCurrentCellInEditMode) CancelEdit();
                base.OnLeave(e);
            }

            /// <summary>
            /// Validating commits the open cell to its row, as the original does when its window closes (some runtimes
            /// validate the form's controls before its closing handlers ask for the row's changes, and leave the editor open).
            /// </summary>
            protected override void OnValidating(CancelEventArgs e)
            {
                if (IsCurrentCellInEditMode) EndCellEdit();
                base.OnValidating(e);
            }

            /// <summary>
            /// Ends the cell edit. In the pending row an editor holding a text its column refuses stays open, after the
            /// data error: some runtimes would commit the row as it is.
            /// </summary>
            public bool EndCellEdit()
            {
                if (Pending != null && IsCurrentCellInEditMode)
                    try
                    {
                        CurrentCell.ParseFormattedValue(CurrentCell.EditedFormattedValue, CurrentCell.InheritedStyle, null, null);
                    }
                    catch (Exception ex)
                    {
                        OnDataError(false, new DataGridViewDataErrorEventArgs(ex, CurrentCell.ColumnIndex, CurrentCell.RowIndex, DataGridViewDataErrorContexts.Parsing));
                        if (EditingControl != null) EditingControl.Focus();
                        return false;
                    }
                return EndEdit();
            }

            /// <summary>Editing a cell of the add row adds the row first.</summary>
            public override bool BeginEdit(bool selectAll)
            {
                BindingSource source = Source;
                if (CurrentCell != null && CurrentCell.RowIndex >= 0 && Rows[CurrentCell.RowIndex].IsNewRow && !CurrentCell.ReadOnly && source != null && source.AllowNew)
                {
                    int column = CurrentCell.ColumnIndex, index = source.Count;
                    busy = true;
                    try
                    {
                        source.CurrencyManager.AddNew();
                    }
                    finally
                    {
                        busy = false;
                    }
                    if (index >= Rows.Count || Rows[index].IsNewRow) return false;
                    if (CurrentCell.RowIndex != index) CurrentCell = Rows[index].Cells[column];
                    if (RowAdded != null) RowAdded(index);
                    added = Pending == null ? null : Pending.Row.ItemArray;
                }
                return base.BeginEdit(selectAll);
            }

            /// <summary>A click on a list cell opens its list, as the drop-down button of the original does.</summary>
            protected override void OnCellClick(DataGridViewCellEventArgs e)
            {
                base.OnCellClick(e);
                if (CurrentCell is DataGridViewComboBoxCell && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex
                    && !IsCurrentCellInEditMode && BeginEdit(false) && EditingControl is ComboBox)
                    ((ComboBox)EditingControl).DroppedDown = true;
            }

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (!busy && Pending != null)
                {
                    if (!EndCellEdit()) return false;
                    if (rowIndex != CurrentCell.RowIndex && !Typed && rowIndex >= 0 && Rows[rowIndex].IsNewRow) return false;
                    if (rowIndex != CurrentCell.RowIndex && !CommitPending()) return false;
                }
                if (!base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick)) return false;
                // The add row has no list position: the list's last row, made current in its place, leaves the cell there.
                if (rowIndex >= 0 && rowIndex < Rows.Count && Rows[rowIndex].IsNewRow && CurrentCell != null && CurrentCell.RowIndex != rowIndex)
                    return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                return true;
            }

            public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
            {
                if (Pending != null ? !CommitPending() : !EndEdit()) return;
                if (SortRequested != null) SortRequested(dataGridViewColumn);
            }

            /// <summary>Commits the pending row to its table, or drops it when nothing was entered; false if its values are refused.</summary>
            public bool CommitPending()
            {
                BindingSource source = Source;
                if (Pending == null) return true;
                if (!EndCellEdit()) return false;
                busy = true;
                try
                {
                    if (Typed) source.EndEdit();
                    else source.CancelEdit();
                    return true;
                }
                catch (Exception ex)
                {
                    OnDataError(false, new DataGridViewDataErrorEventArgs(ex, CurrentCell.ColumnIndex, CurrentCell.RowIndex, DataGridViewDataErrorContexts.Commit));
                    return false;
                }
                finally
                {
                    busy = false;
                }
            }
        }

        /// <summary>A text cell whose empty text stores no value, as the data source's null (some runtimes refuse it for numbers).</summary>
        private class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (formattedValue as string == string.Empty) return cellStyle.DataSourceNullValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private class BandView
        {
            public UltraGridBand Band;
            public BandGrid Grid;
            public Label Caption;
            public Control Host;
        }

        private readonly List<BandView> views = new List<BandView>();
        private BandView activeView;
        private UltraGridRow lastActiveRow;
        private Panel childPanel;
        private bool syncing;

        public UltraGrid()
        {
            BackColor = SystemColors.Window;
        }

        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler ClickCellButton;
        public event EventHandler AfterRowActivate;
        public event RowEventHandler AfterRowInsert;
        public event AfterSummaryDialogEventHandler AfterSummaryDialog;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeColumnChooserDisplayedEventHandler BeforeColumnChooserDisplayed;
        public event DoubleClickRowEventHandler DoubleClickRow;

        /// <summary>Kept for compatibility; the DataGridViews paint their own focus cues.</summary>
        public IUIElementDrawFilter DrawFilter { get; set; }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                foreach (BandView view in views) view.Grid.AllowDrop = value;
            }
        }

        /// <summary>True while the grid (one of its band views) has the focus.</summary>
        public override bool Focused { get { return ContainsFocus; } }

        public UltraGridRow ActiveRow
        {
            get
            {
                BandView view = ActiveView;
                if (view == null) return null;
                DataGridViewRow current = view.Grid.CurrentRow;
                if (current == null || current.IsNewRow || current.DataBoundItem == null) return null;
                return view.Band.GetRow(current.DataBoundItem);
            }
            set
            {
                if (value == null)
                {
                    if (ActiveView != null) ActiveView.Grid.CurrentCell = null;
                    return;
                }
                BandView view = views.FirstOrDefault(v => v.Band == value.Band);
                int index = value.Band.IndexOf(value);
                if (view == null || index < 0 || index >= view.Grid.Rows.Count) return;
                DataGridViewColumn column = VisibleColumns(view.Grid).FirstOrDefault();
                if (column != null) view.Grid.CurrentCell = view.Grid.Rows[index].Cells[column.Index];
                activeView = view;
            }
        }

        private BandView ActiveView
        {
            get { return activeView != null && views.Contains(activeView) ? activeView : views.FirstOrDefault(); }
        }

        /// <summary>Deletes the selected rows after the usual confirmation.</summary>
        public void DeleteSelectedRows()
        {
            // No BeforeRowsDeleted event is raised, so no handler can cancel the deletion or
            // suppress the prompt, unlike UltraWinGrid, which raises it before asking.
            List<UltraGridRow> rows = SelectedRowList();
            if (rows.Count == 0) return;
            foreach (BandView view in views) view.Grid.EndEdit();
            Infragistics.Shared.ResourceCustomizer texts = Resources.Customizer;
            string prompt = rows.Count == 1
                ? texts.GetCustomizedString("DeleteSingleRowPrompt") ?? "You have selected 1 row for deletion.\nChoose Yes to delete the row or No to exit."
                : string.Format(texts.GetCustomizedString("DeleteMultipleRowsPrompt") ?? "You have selected {0} rows for deletion.\nChoose Yes to delete the rows or No to exit.", rows.Count);
            string title = texts.GetCustomizedString("DeleteRowsMessageTitle") ?? "Delete Rows";
            if (MessageBox.Show(FindForm(), prompt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            foreach (UltraGridRow row in rows)
            {
                try
                {
                    if (row.ListObject is DataRowView) ((DataRowView)row.ListObject).Delete();
                    else if (row.DataRow != null) row.DataRow.Delete();
                    else if (row.Band.Source != null) row.Band.Source.Remove(row.ListObject);
                }
                catch (Exception ex)
                {
                    string message = texts.GetCustomizedString("DataErrorDeleteRowUnableToDelete") ?? "Unable to delete row: {0}";
                    MessageBox.Show(FindForm(), string.Format(message, ex.Message), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
        }

        /// <summary>Commits the cell being edited and the active row to the data source.</summary>
        public void UpdateData()
        {
            foreach (BandView view in views)
            {
                // A row added from the add row is committed, or dropped when nothing was typed in it.
                if (view.Grid.Pending != null)
                {
                    view.Grid.CommitPending();
                    continue;
                }
                view.Grid.EndEdit();
                // A current row already removed from its table (the data set was cleared) has no edit to end.
                DataRowView current = view.Band.Source == null ? null : view.Band.Source.Current as DataRowView;
                if (current != null && !current.IsNew && current.Row.RowState == DataRowState.Detached) continue;
                if (view.Band.Source != null) view.Band.Source.EndEdit();
            }
        }

        public bool PerformAction(UltraGridAction action)
        {
            return PerformAction(action, false, false);
        }

        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            BandView view = ActiveView;
            if (view == null) return false;
            DataGridView grid = view.Grid;
            DataGridViewCell cell = grid.CurrentCell;
            switch (action)
            {
                case UltraGridAction.ExitEditMode:
                    return view.Grid.EndCellEdit();
                case UltraGridAction.EnterEditMode:
                    return cell != null && grid.BeginEdit(true);
            }
            if (grid.Rows.Count == 0) return false;
            int row = cell == null ? 0 : cell.RowIndex;
            int column = cell == null ? FirstVisibleColumn(grid) : cell.ColumnIndex;
            // An action that is not handled in this switch keeps the row and column found above.
            // It moves to the current cell, or to the first visible column of row 0 when there is
            // none, and gives true without doing the action's own work, unlike UltraWinGrid.
            switch (action)
            {
                case UltraGridAction.AboveCell:
                case UltraGridAction.PrevRow: row--; break;
                case UltraGridAction.BelowCell:
                case UltraGridAction.NextRow: row++; break;
                case UltraGridAction.FirstRowInGrid: row = 0; break;
                case UltraGridAction.LastRowInGrid: row = grid.Rows.Count - 1; break;
                case UltraGridAction.NextCell:
                case UltraGridAction.NextCellByTab:
                case UltraGridAction.PrevCell:
                case UltraGridAction.PrevCellByTab:
                    bool forward = action == UltraGridAction.NextCell || action == UltraGridAction.NextCellByTab;
                    List<DataGridViewColumn> visible = VisibleColumns(grid);
                    int position = column < 0 ? -1 : visible.IndexOf(grid.Columns[column]) + (forward ? 1 : -1);
                    if (position < 0 || position >= visible.Count)
                    {
                        row += forward ? 1 : -1;
                        position = forward ? 0 : visible.Count - 1;
                    }
                    column = position < 0 || position >= visible.Count ? -1 : visible[position].Index;
                    break;
            }
            if (row < 0 || row >= grid.Rows.Count || column < 0) return false;
            grid.CurrentCell = grid.Rows[row].Cells[column];
            return true;
        }

        private static int FirstVisibleColumn(DataGridView grid)
        {
            DataGridViewColumn column = VisibleColumns(grid).FirstOrDefault();
            return column == null ? -1 : column.Index;
        }

        /// <summary>The visible columns in display order (some runtimes' GetFirstColumn/GetNextColumn find none).</summary>
        private static List<DataGridViewColumn> VisibleColumns(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
        }

        public override void Refresh()
        {
            foreach (BandView view in views) view.Grid.Invalidate();
            base.Refresh();
        }

        internal void AutoResizeColumn(UltraGridColumn column)
        {
            foreach (BandView view in views)
                if (view.Band == column.Band && view.Grid.Columns.Contains(column.Key))
                    view.Grid.AutoResizeColumn(view.Grid.Columns[column.Key].Index, DataGridViewAutoSizeColumnMode.DisplayedCells);
        }

        #region Views

        protected override void OnUnbinding()
        {
            SuspendLayout();
            foreach (BandView view in views)
            {
                view.Grid.DataSource = null;
                Controls.Remove(view.Host);
                view.Host.Dispose();
            }
            foreach (Control splitter in Controls.OfType<Splitter>().ToList())
            {
                Controls.Remove(splitter);
                splitter.Dispose();
            }
            if (childPanel != null)
            {
                Controls.Remove(childPanel);
                childPanel.Dispose();
                childPanel = null;
            }
            views.Clear();
            activeView = null;
            lastActiveRow = null;
            ResumeLayout();
        }

        protected override void OnBound()
        {
            SuspendLayout();
            List<UltraGridBand> bands = DisplayLayout.Bands.Cast<UltraGridBand>()
                .Where(b => b.Source != null && !b.Hidden && (b.ParentBand == null || DisplayLayout.ViewStyle != ViewStyle.SingleBand)).ToList();
            foreach (UltraGridBand band in bands)
            {
                BandView view = CreateView(band);
                views.Add(view);
                if (band.ParentBand == null)
                {
                    view.Host.Dock = DockStyle.Fill;
                    Controls.Add(view.Host);
                }
                else
                {
                    if (childPanel == null)
                    {
                        childPanel = new Panel { Dock = DockStyle.Bottom, AutoScroll = true };
                        childPanel.Resize += (s, e) => LayOutChildViews();
                        Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                        Controls.Add(childPanel);
                    }
                    childPanel.Controls.Add(view.Host);
                }
            }
            SizeChildViews();
            ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SizeChildViews();
        }

        /// <summary>
        /// Child bands are stacked in a scrolling panel below the parent band, which takes 2/5 of the height and no more
        /// than half; each child at least 80 px (smaller grids fail to scroll to their current row).
        /// </summary>
        private void SizeChildViews()
        {
            if (childPanel == null) return;
            int children = views.Count(v => v.Band.ParentBand != null);
            childPanel.Height = Math.Min(children * Math.Max(80, Height * 2 / 5 / children), Height / 2);
            LayOutChildViews();
        }

        private void LayOutChildViews()
        {
            List<BandView> children = views.Where(v => v.Band.ParentBand != null).ToList();
            int height = Math.Max(80, childPanel.Height / children.Count);
            int width = childPanel.Width - (children.Count * height > childPanel.Height ? SystemInformation.VerticalScrollBarWidth : 0);
            for (int i = 0; i < children.Count; i++)
                children[i].Host.SetBounds(0, i * height + childPanel.AutoScrollPosition.Y, width, height);
        }

        private BandView CreateView(UltraGridBand band)
        {
            BandView view = new BandView { Band = band };
            BandGrid grid = new BandGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToDeleteRows = false,
                BorderStyle = BorderStyle.None,
                AllowDrop = AllowDrop,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                ShowCellToolTips = true
            };
            view.Grid = grid;
            view.Caption = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.MiddleLeft };
            Panel host = new Panel();
            host.Controls.Add(grid);
            host.Controls.Add(view.Caption);
            view.Host = host;

            grid.DataSource = band.Source;
            BuildColumns(view);
            ApplyBandSettings(view);

            grid.CellFormatting += (s, e) => FormatCell(view, e);
            grid.CellPainting += (s, e) => PaintCellImage(view, e);
            grid.CellPainting += (s, e) => PaintChooserButton(view, e);
            grid.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && grid.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.TopLeftHeader && HasChooserButton(view.Band))
                    ShowColumnChooser(view.Band);
            };
            grid.CellValueChanged += (s, e) => ViewCellValueChanged(view, e);
            grid.CellContentClick += (s, e) => ViewCellClick(view, e, true);
            grid.CellClick += (s, e) => ViewCellClick(view, e, false);
            grid.CellBeginEdit += (s, e) => UpdateComboCell(view, e.RowIndex, e.ColumnIndex);
            grid.CellEnter += (s, e) => ViewCellEnter(view, e);
            grid.CellDoubleClick += (s, e) => ViewRowDoubleClick(view, e.RowIndex);
            grid.RowHeaderMouseDoubleClick += (s, e) => ViewRowDoubleClick(view, e.RowIndex);
            grid.CurrentCellChanged += (s, e) => ViewCurrentCellChanged(view);
            grid.RowAdded += index => ViewRowAdded(view, index);
            grid.SortRequested += column => ViewSortRequested(view, column);
            grid.DataError += (s, e) => ViewDataError(view, e);
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // Check boxes and lists commit at once, as the original editors do.
                if (grid.IsCurrentCellDirty && (grid.CurrentCell is DataGridViewCheckBoxCell || grid.CurrentCell is DataGridViewComboBoxCell))
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Delete && !grid.IsCurrentCellInEditMode && grid.SelectedRows.Count > 0)
                {
                    e.Handled = true;
                    if (Resolve(view.Band, o => o.AllowDelete, DefaultableBoolean.Default) != DefaultableBoolean.False) DeleteSelectedRows();
                }
            };
            grid.MouseDown += (s, e) => OnMouseDown(ToGrid(grid, e));
            grid.MouseMove += (s, e) => OnMouseMove(ToGrid(grid, e));
            grid.MouseUp += (s, e) => OnMouseUp(ToGrid(grid, e));
            grid.DragEnter += (s, e) => OnDragEnter(e);
            grid.DragOver += (s, e) => OnDragOver(e);
            grid.DragDrop += (s, e) => OnDragDrop(e);
            grid.DragLeave += (s, e) => OnDragLeave(e);
            grid.GotFocus += (s, e) => activeView = view;
            return view;
        }

        private MouseEventArgs ToGrid(Control source, MouseEventArgs e)
        {
            Point point = PointToClient(source.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        private void BuildColumns(BandView view)
        {
            DataGridView grid = view.Grid;
            // Columns are rebuilt unbound, so the rows are bound once with all of them.
            object source = grid.DataSource;
            grid.DataSource = null;
            grid.Columns.Clear();
            IEnumerable<UltraGridColumn> columns = view.Band.Columns.ToList().Where(c => !c.IsChaptered)
                .OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition);
            foreach (UltraGridColumn column in columns)
            {
                DataGridViewColumn viewColumn = CreateViewColumn(column);
                viewColumn.Name = column.Key;
                viewColumn.Tag = column;
                if (column.IsBound) viewColumn.DataPropertyName = column.Key;
                grid.Columns.Add(viewColumn);
                ApplyColumn(view, viewColumn, column);
            }
            grid.DataSource = source;
        }

        private static DataGridViewColumn CreateViewColumn(UltraGridColumn column)
        {
            Type type = Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            if (column.Style == ColumnStyle.EditButton || column.Style == ColumnStyle.Button)
                return new DataGridViewButtonColumn { UseColumnTextForButtonValue = false, FlatStyle = FlatStyle.Popup };
            if (column.ValueList != null && column.Style != ColumnStyle.Color)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn
                {
                    CellTemplate = new ListCell(),
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton,
                    FlatStyle = FlatStyle.Flat,
                    ValueMember = "Key",
                    DisplayMember = "Value"
                };
                combo.DataSource = ComboItems(column.ValueList, type);
                return combo;
            }
            if (type == typeof(bool) || column.Style == ColumnStyle.CheckBox)
                return new DataGridViewCheckBoxColumn();
            if (type == typeof(byte[]) || typeof(Image).IsAssignableFrom(type))
                return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            return new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
        }

        /// <summary>The value list's pairs, data values converted to the column's type so the cells find them.</summary>
        private static List<KeyValuePair<object, string>> ComboItems(IValueList list, Type type)
        {
            List<KeyValuePair<object, string>> items = new List<KeyValuePair<object, string>>();
            foreach (KeyValuePair<object, string> item in list.GetItems())
            {
                object value = item.Key;
                if (value == null || value is DBNull) value = DBNull.Value;
                else if (type != null && type != typeof(object) && !type.IsInstanceOfType(value) && value is IConvertible)
                {
                    try { value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture); }
                    catch (Exception) { }
                }
                if (!items.Any(i => Equals(i.Key, value))) items.Add(new KeyValuePair<object, string>(value, item.Value ?? string.Empty));
            }
            return items;
        }

        private void ApplyColumn(BandView view, DataGridViewColumn viewColumn, UltraGridColumn column)
        {
            viewColumn.HeaderText = column.Header.Caption;
            viewColumn.ToolTipText = column.Header.ToolTipText ?? string.Empty;
            viewColumn.Visible = !column.Hidden;
            if (column.MinWidth > 2) viewColumn.MinimumWidth = column.MinWidth;
            if (column.Width > 0) viewColumn.Width = Math.Max(column.Width, viewColumn.MinimumWidth);
            // A colour is picked in the colour dialog, not typed.
            viewColumn.ReadOnly = column.CellActivation != Activation.AllowEdit && !(viewColumn is DataGridViewButtonColumn) || IsColor(column);
            viewColumn.SortMode = column.IsBound && !(viewColumn is DataGridViewImageColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            viewColumn.DefaultCellStyle = new DataGridViewCellStyle();
            if (column.PeekCellAppearance != null) column.PeekCellAppearance.ApplyTo(viewColumn.DefaultCellStyle, Font);
            if (column.CellActivation == Activation.Disabled) viewColumn.DefaultCellStyle.ForeColor = SystemColors.GrayText;
            viewColumn.HeaderCell.SortGlyphDirection = column.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
                : column.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
        }

        /// <summary>A colour column: the colour style, or colour values (whose editor is the colour picker).</summary>
        private static bool IsColor(UltraGridColumn column)
        {
            return column.Style == ColumnStyle.Color || column.DataType == typeof(Color);
        }

        private T Resolve<T>(UltraGridBand band, Func<UltraGridOverride, T> setting, T unset)
        {
            T value = setting(band.Override);
            return Equals(value, unset) ? setting(DisplayLayout.Override) : value;
        }

        private AppearanceBase[] Appearances(UltraGridBand band, string name)
        {
            return new[] { DisplayLayout.Override.Peek(name), band.Override.Peek(name) };
        }

        private void ApplyBandSettings(BandView view)
        {
            DataGridView grid = view.Grid;
            UltraGridBand band = view.Band;
            AllowAddNew addNew = Resolve(band, o => o.AllowAddNew, AllowAddNew.Default);
            bool rowSelect = Resolve(band, o => o.CellClickAction, CellClickAction.Default) == CellClickAction.RowSelect;
            grid.ReadOnly = Resolve(band, o => o.AllowUpdate, DefaultableBoolean.Default) == DefaultableBoolean.False || rowSelect;
            // Yes adds rows from code (or an add-new box), with no add row.
            grid.AllowUserToAddRows = addNew != AllowAddNew.Default && addNew != AllowAddNew.No && addNew != AllowAddNew.Yes && !grid.ReadOnly;
            grid.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            grid.MultiSelect = Resolve(band, o => o.SelectTypeRow, SelectType.Default) != SelectType.Single;
            grid.RowHeadersVisible = Resolve(band, o => o.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
            int rowHeight = Resolve(band, o => o.DefaultRowHeight, 0);
            if (rowHeight > 0) grid.RowTemplate.Height = rowHeight;
            grid.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;

            DataGridViewCellStyle cells = new DataGridViewCellStyle(grid.DefaultCellStyle);
            foreach (AppearanceBase appearance in Appearances(band, "CellAppearance").Concat(Appearances(band, "RowAppearance")))
                if (appearance != null) appearance.ApplyTo(cells, Font);
            foreach (AppearanceBase appearance in Appearances(band, "SelectedRowAppearance"))
                if (appearance != null)
                {
                    if (!appearance.BackColor.IsEmpty) cells.SelectionBackColor = appearance.BackColor;
                    if (!appearance.ForeColor.IsEmpty) cells.SelectionForeColor = appearance.ForeColor;
                }
            grid.DefaultCellStyle = cells;

            DataGridViewCellStyle headers = new DataGridViewCellStyle(grid.ColumnHeadersDefaultCellStyle);
            DataGridViewCellStyle selectors = new DataGridViewCellStyle(grid.RowHeadersDefaultCellStyle);
            bool styled = false;
            foreach (AppearanceBase appearance in Appearances(band, "HeaderAppearance"))
                if (appearance != null && !(appearance.BackColor.IsEmpty && appearance.ForeColor.IsEmpty && appearance.FontData.Bold == DefaultableBoolean.Default))
                {
                    appearance.ApplyTo(headers, Font);
                    styled = true;
                }
            foreach (AppearanceBase appearance in Appearances(band, "RowSelectorAppearance"))
                if (appearance != null && !appearance.BackColor.IsEmpty)
                {
                    appearance.ApplyTo(selectors, Font);
                    styled = true;
                }
            grid.EnableHeadersVisualStyles = !styled;
            grid.ColumnHeadersDefaultCellStyle = headers;
            grid.RowHeadersDefaultCellStyle = selectors;
            AppearanceBase layoutAppearance = DisplayLayout.Peek("Appearance");
            if (layoutAppearance != null && !layoutAppearance.BackColor.IsEmpty && layoutAppearance.BackColor.A == 255) grid.BackgroundColor = layoutAppearance.BackColor;

            view.Caption.Text = band.Header.Caption;
            view.Caption.Visible = band.ParentBand != null || band.HeaderVisible;
            AppearanceBase caption = band.Header.Peek("Appearance");
            view.Caption.BackColor = caption != null && !caption.BackColor.IsEmpty && caption.BackColor.A == 255 ? caption.BackColor : SystemColors.Control;
            view.Caption.ForeColor = caption != null && !caption.ForeColor.IsEmpty ? caption.ForeColor : SystemColors.ControlText;
        }

        internal override void LayoutChanged(UltraGridBand band, bool structure)
        {
            if (syncing || IsInitializing) return;
            foreach (BandView view in views.ToList())
            {
                if (band != null && view.Band != band) continue;
                if (structure) BuildColumns(view);
                else
                    foreach (DataGridViewColumn viewColumn in view.Grid.Columns)
                        ApplyColumn(view, viewColumn, (UltraGridColumn)viewColumn.Tag);
                ApplyBandSettings(view);
            }
        }

        internal override void SyncFromView()
        {
            syncing = true;
            try
            {
                foreach (BandView view in views)
                    foreach (DataGridViewColumn viewColumn in view.Grid.Columns)
                    {
                        UltraGridColumn column = (UltraGridColumn)viewColumn.Tag;
                        column.Width = viewColumn.Width;
                        column.Header.VisiblePosition = viewColumn.DisplayIndex;
                    }
            }
            finally
            {
                syncing = false;
            }
        }

        #endregion

        #region View events

        private UltraGridRow RowAt(BandView view, int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= view.Grid.Rows.Count) return null;
            DataGridViewRow viewRow = view.Grid.Rows[rowIndex];
            object item = viewRow.IsNewRow ? null : viewRow.DataBoundItem;
            return item == null ? null : view.Band.GetRow(item);
        }

        private UltraGridCell CellAt(BandView view, int rowIndex, int columnIndex)
        {
            UltraGridRow row = RowAt(view, rowIndex);
            if (row == null || columnIndex < 0) return null;
            return row.Cells[(UltraGridColumn)view.Grid.Columns[columnIndex].Tag];
        }

        private void FormatCell(BandView view, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridCell cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            UltraGridColumn column = cell.Column;
            object value = column.IsBound ? e.Value : cell.Value;
            if (!column.IsBound) e.Value = value ?? DBNull.Value;
            if (column.Style == ColumnStyle.Color || value is Color)
            {
                Color color = value is Color ? (Color)value : Color.Empty;
                if (!color.IsEmpty)
                {
                    e.CellStyle.BackColor = color;
                    e.CellStyle.SelectionBackColor = color;
                }
                e.Value = color.IsEmpty ? string.Empty : color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8");
                e.FormattingApplied = true;
            }
            List<KeyValuePair<object, string>> items = ListItems(view, e.RowIndex, e.ColumnIndex);
            if (items != null)
                foreach (KeyValuePair<object, string> item in items)
                    if (UltraCombo.SameValue(item.Key, value))
                    {
                        e.Value = item.Value;
                        e.FormattingApplied = true;
                        break;
                    }
            if (cell.Row.PeekAppearance != null) cell.Row.PeekAppearance.ApplyTo(e.CellStyle, Font);
            if (cell.PeekAppearance != null) cell.PeekAppearance.ApplyTo(e.CellStyle, Font);
        }

        /// <summary>The (data value, text) pairs of a list cell, or null for other cells.</summary>
        private static List<KeyValuePair<object, string>> ListItems(BandView view, int rowIndex, int columnIndex)
        {
            DataGridViewComboBoxColumn column = view.Grid.Columns[columnIndex] as DataGridViewComboBoxColumn;
            if (column == null) return null;
            DataGridViewComboBoxCell cell = view.Grid.Rows[rowIndex].Cells[columnIndex] as DataGridViewComboBoxCell;
            return (cell == null ? null : cell.DataSource as List<KeyValuePair<object, string>>) ?? column.DataSource as List<KeyValuePair<object, string>>;
        }

        private void PaintCellImage(BandView view, DataGridViewCellPaintingEventArgs e)
        {
            UltraGridCell cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            AppearanceBase appearance = cell == null ? null : cell.PeekAppearance;
            Image image = appearance == null ? null : appearance.GetImage(null);
            if (image == null) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            int size = Math.Min(16, e.CellBounds.Height - 2);
            e.Graphics.DrawImage(image, e.CellBounds.X + 2, e.CellBounds.Y + (e.CellBounds.Height - size) / 2, size, size);
            Rectangle text = new Rectangle(e.CellBounds.X + size + 4, e.CellBounds.Y, e.CellBounds.Width - size - 6, e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, text, e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>The ColumnChooserButton styles give the corner above the row selectors a column chooser button.</summary>
        private bool HasChooserButton(UltraGridBand band)
        {
            RowSelectorHeaderStyle style = Resolve(band, o => o.RowSelectorHeaderStyle, RowSelectorHeaderStyle.Default);
            return style == RowSelectorHeaderStyle.ColumnChooserButton || style == RowSelectorHeaderStyle.ColumnChooserButtonFixedSize;
        }

        private void PaintChooserButton(BandView view, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 || e.ColumnIndex >= 0 || !HasChooserButton(view.Band)) return;
            ControlPaint.DrawButton(e.Graphics, e.CellBounds, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, "...", Font, e.CellBounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        /// <summary>
        /// Raises BeforeColumnChooserDisplayed, then (unless cancelled) lists the band's columns not excluded from the
        /// chooser, in the order the handler asks, checked when shown: checking one shows it, unchecking hides it.
        /// </summary>
        private void ShowColumnChooser(UltraGridBand band)
        {
            BeforeColumnChooserDisplayedEventArgs args = new BeforeColumnChooserDisplayedEventArgs(new ColumnChooserDialog());
            if (BeforeColumnChooserDisplayed != null) BeforeColumnChooserDisplayed(this, args);
            if (args.Cancel) return;
            IEnumerable<UltraGridColumn> chosen = band.Columns.ToList().Where(c => !c.IsChaptered && c.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True);
            // Only the display order is read back from the dialog that handlers receive. A plain
            // form with a checked list is shown in its place, so other settings a handler makes on
            // args.Dialog have no effect, unlike UltraWinGrid, which shows that dialog.
            List<UltraGridColumn> columns = (args.Dialog.ColumnChooserControl.ColumnDisplayOrder == ColumnDisplayOrder.SameAsGrid
                ? chosen.OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition)
                : chosen.OrderBy(c => c.Header.Caption, StringComparer.CurrentCulture)).ToList();
            using (Form dialog = new Form { Text = "Column Chooser", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (UltraGridColumn column in columns) list.Items.Add(column.Header.Caption, !column.Hidden);
                list.ItemCheck += (s, e) => columns[e.Index].Hidden = e.NewValue != CheckState.Checked;
                Button close = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(list);
                dialog.Controls.Add(close);
                dialog.AcceptButton = dialog.CancelButton = close;
                dialog.ShowDialog(FindForm());
            }
        }

        private void ViewCellValueChanged(BandView view, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (!cell.Column.IsBound) cell.Row.UnboundValues[cell.Column.Key] = view.Grid[e.ColumnIndex, e.RowIndex].Value;
            RaiseAfterCellUpdate(cell);
        }

        private void RaiseAfterCellUpdate(UltraGridCell cell)
        {
            if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(cell));
            FireInitializeRow(cell.Row);
        }

        /// <summary>A click on a cell button (its content), or on a colour cell (empty ones too), which opens the colour dialog.</summary>
        private void ViewCellClick(BandView view, DataGridViewCellEventArgs e, bool content)
        {
            UltraGridCell cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (view.Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                if (content && ClickCellButton != null) ClickCellButton(this, new CellEventArgs(cell));
            }
            else if (!content && IsColor(cell.Column) && cell.Column.CellActivation == Activation.AllowEdit)
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    if (cell.Value is Color) dialog.Color = (Color)cell.Value;
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                    cell.Value = dialog.Color;
                    RaiseAfterCellUpdate(cell);
                }
            }
        }

        private void ViewCellEnter(BandView view, DataGridViewCellEventArgs e)
        {
            activeView = view;
            UltraGridCell cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            // The event's Cancel flag is never read, so the cell becomes active whatever a handler
            // sets, unlike UltraWinGrid, where cancelling keeps the cell from being activated.
            if (cell != null && BeforeCellActivate != null) BeforeCellActivate(this, new CancelableCellEventArgs(cell));
        }

        /// <summary>Fills a list cell with its current items (the cell's own value list, or the column's).</summary>
        private void UpdateComboCell(BandView view, int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0) return;
            DataGridViewComboBoxCell combo = view.Grid.Rows[rowIndex].Cells[columnIndex] as DataGridViewComboBoxCell;
            UltraGridColumn column = (UltraGridColumn)view.Grid.Columns[columnIndex].Tag;
            UltraGridCell cell = CellAt(view, rowIndex, columnIndex);
            IValueList list = cell != null ? cell.ValueList : column.ValueList;
            if (combo == null || list == null) return;
            combo.DataSource = ComboItems(list, Nullable.GetUnderlyingType(column.DataType) ?? column.DataType);
            combo.ValueMember = "Key";
            combo.DisplayMember = "Value";
        }

        internal override void CellValueListChanged(UltraGridCell cell)
        {
            BandView view = views.FirstOrDefault(v => v.Band == cell.Band);
            int index = cell.Band.IndexOf(cell.Row);
            if (view == null || index < 0 || !view.Grid.Columns.Contains(cell.Column.Key)) return;
            UpdateComboCell(view, index, view.Grid.Columns[cell.Column.Key].Index);
        }

        private void ViewRowDoubleClick(BandView view, int rowIndex)
        {
            UltraGridRow row = RowAt(view, rowIndex);
            if (row != null && DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs(row));
        }

        private void ViewCurrentCellChanged(BandView view)
        {
            if (view.Grid.CurrentCell == null) return;
            activeView = view;
            UltraGridRow row = ActiveRow;
            if (row == lastActiveRow) return;
            lastActiveRow = row;
            if (row != null && AfterRowActivate != null) AfterRowActivate(this, EventArgs.Empty);
        }

        private void ViewRowAdded(BandView view, int rowIndex)
        {
            UltraGridRow row = RowAt(view, rowIndex);
            if (row == null) return;
            FireInitializeRow(row);
            if (AfterRowInsert != null) AfterRowInsert(this, new RowEventArgs(row));
        }

        /// <summary>A header click sorts the band by the column alone, ascending, or descending when it already was.</summary>
        private void ViewSortRequested(BandView view, DataGridViewColumn viewColumn)
        {
            UltraGridColumn column = (UltraGridColumn)viewColumn.Tag;
            bool descending = column.SortIndicator == SortIndicator.Ascending;
            view.Band.SortedColumns.Clear();
            view.Band.SortedColumns.Add(column.Key, descending);
        }

        private void ViewDataError(BandView view, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) == 0 || e.Exception == null) return;
            string title = Resources.Customizer.GetCustomizedString("DataErrorMessageTitle") ?? "Data Error";
            MessageBox.Show(FindForm(), e.Exception.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
        }

        #endregion

        internal override void RowValueChanged(UltraGridRow row)
        {
            BandView view = views.FirstOrDefault(v => v.Band == row.Band);
            int index = row.Band.IndexOf(row);
            if (view != null && index >= 0 && index < view.Grid.Rows.Count) view.Grid.InvalidateRow(index);
        }

        internal override List<UltraGridRow> SelectedRowList()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (BandView view in views)
                foreach (DataGridViewRow viewRow in view.Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                {
                    UltraGridRow row = RowAt(view, viewRow.Index);
                    if (row != null) rows.Add(row);
                }
            return rows;
        }

        internal override bool IsSelected(UltraGridRow row)
        {
            return SelectedRowList().Contains(row);
        }

        /// <summary>Hit test in client coordinates: a row selector, a cell (with its row), or the grid.</summary>
        internal override UIElement ElementFromPoint(Point point)
        {
            foreach (BandView view in views)
            {
                DataGridView grid = view.Grid;
                if (!grid.Visible) continue;
                Point local = grid.PointToClient(PointToScreen(point));
                if (!grid.ClientRectangle.Contains(local)) continue;
                DataGridView.HitTestInfo hit = grid.HitTest(local.X, local.Y);
                UltraGridRow row = RowAt(view, hit.RowIndex);
                if (row != null && hit.Type == DataGridViewHitTestType.RowHeader) return new RowSelectorUIElement(row);
                if (row != null && hit.Type == DataGridViewHitTestType.Cell)
                {
                    UltraGridColumn column = (UltraGridColumn)grid.Columns[hit.ColumnIndex].Tag;
                    return new UIElement(null, row.Cells[column], row, column, view.Band);
                }
                return new UIElement(null, view.Band);
            }
            return new UIElement(null, this);
        }
    }
}
