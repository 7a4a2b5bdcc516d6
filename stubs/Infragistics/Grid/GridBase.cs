// Stand-in for Infragistics (UltraWinGrid): data binding shared by the grid, the drop-down and the combo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binds DataSource/DataMember through one BindingSource per band (child bands follow the DataSet's
    /// relations), keeps the designer's band and column settings by key and raises InitializeLayout and InitializeRow.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        /// <summary>
        /// Child bands stop at depth 4 here, so deeper relations get no band. In Infragistics the
        /// limit comes from the layout's settable MaxBandDepth, which allows much deeper nesting by
        /// default.
        /// </summary>
        private const int MaxBandDepth = 4;
        private readonly UltraGridLayout layout;
        private readonly HashSet<UltraGridRow> initializingRows = new HashSet<UltraGridRow>();
        private readonly List<KeyValuePair<BindingSource, ListChangedEventHandler>> sources = new List<KeyValuePair<BindingSource, ListChangedEventHandler>>();
        private readonly List<Action> unhooks = new List<Action>();
        private object dataSource;
        private string dataMember;
        private int initCount;
        private bool inInitializeLayout, binding;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (initCount == 0) Bind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value;
                if (initCount == 0) Bind();
            }
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }

        public RowsCollection Rows { get { return new RowsCollection(layout.Bands.Count > 0 ? layout.Bands[0] : null); } }

        public Selected Selected { get { return new Selected(this); } }

        public void DataBind()
        {
            Bind();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0 && dataSource != null) Bind();
        }

        internal bool IsInitializing { get { return initCount > 0; } }

        /// <summary>(Re)binds the data source: bands, columns, InitializeLayout, then InitializeRow for every row.</summary>
        protected void Bind()
        {
            if (inInitializeLayout || binding)
            {
                // DataBind from inside InitializeLayout: the bands are already bound, the rows are only re-initialized.
                if (inInitializeLayout) InitializeAllRows();
                return;
            }
            binding = true;
            try
            {
                OnUnbinding();
                DetachSources();
                List<UltraGridBand> old = layout.Bands.ToList();
                foreach (UltraGridBand band in old)
                {
                    band.Source = null;
                    band.Table = null;
                }
                List<UltraGridBand> bands = new List<UltraGridBand>();
                BindingSource root = CreateRootSource();
                if (root == null) return;
                Share(root);
                AddBand(bands, old, null, root, BandKey(root), RootTable(), 0);
                layout.Bands.Replace(bands);
                foreach (UltraGridBand band in bands)
                {
                    band.ApplyFilter();
                    band.ApplySort();
                }
            }
            finally
            {
                binding = false;
            }

            inInitializeLayout = true;
            try
            {
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(layout));
            }
            finally
            {
                inInitializeLayout = false;
            }
            OnBound();
            InitializeAllRows();
        }

        private BindingSource CreateRootSource()
        {
            if (dataSource == null) return null;
            string member = dataMember ?? string.Empty;
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                if (member.Length == 0)
                {
                    if (dataSet.Tables.Count == 0) return null;
                    member = dataSet.Tables[0].TableName;
                }
                string[] path = member.Split('.');
                if (!dataSet.Tables.Contains(path[0])) return null;
                if (path.Length == 2 && dataSet.Tables[path[0]].ChildRelations.Contains(path[1]))
                    return BindingContext == null ? null : ChildSource(Master(path[0]), dataSet.Tables[path[0]].ChildRelations[path[1]]);
            }
            else if (dataSource is DataTable || dataSource is DataView)
                member = string.Empty;
            try
            {
                return new BandSource(dataSource, member);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// The rows of the table, at the position of the table's currency manager in the BindingContext, which the grid
        /// bound to the table on the same data source moves (Share): a "Table.Relation" member follows that grid's current
        /// row, as .NET's master/detail binding does (some runtimes' related currency manager fails on an empty table).
        /// </summary>
        private BindingSource Master(string table)
        {
            BindingManagerBase manager = BindingContext[dataSource, table];
            BindingSource master = new BindingSource(dataSource, table);
            EventHandler follow = (sender, e) => master.Position = manager.Position;
            follow(this, EventArgs.Empty);
            manager.PositionChanged += follow;
            unhooks.Add(() => { manager.PositionChanged -= follow; master.Dispose(); });
            return master;
        }

        /// <summary>Moves the table's currency manager in the BindingContext, when one is kept, to the grid's current row.</summary>
        private void Share(BindingSource root)
        {
            DataTable table = RootTable();
            if (table == null) return;
            EventHandler share = (sender, e) =>
            {
                DataRowView current = ParentRow(root);
                if (current == null || BindingContext == null || !BindingContext.Contains(dataSource, table.TableName)) return;
                CurrencyManager manager = (CurrencyManager)BindingContext[dataSource, table.TableName];
                for (int i = 0; i < manager.Count; i++)
                    if (((DataRowView)manager.List[i]).Row == current.Row) manager.Position = i;
            };
            root.CurrentChanged += share;
            unhooks.Add(() => root.CurrentChanged -= share);
        }

        private DataTable RootTable()
        {
            if (dataSource is DataTable) return (DataTable)dataSource;
            if (dataSource is DataView) return ((DataView)dataSource).Table;
            DataSet dataSet = dataSource as DataSet;
            if (dataSet == null || dataSet.Tables.Count == 0) return null;
            string[] path = (string.IsNullOrEmpty(dataMember) ? dataSet.Tables[0].TableName : dataMember).Split('.');
            DataTable table = dataSet.Tables.Contains(path[0]) ? dataSet.Tables[path[0]] : null;
            for (int i = 1; i < path.Length && table != null; i++)
                table = table.ChildRelations.Contains(path[i]) ? table.ChildRelations[path[i]].ChildTable : null;
            return table;
        }

        private string BandKey(BindingSource root)
        {
            DataTable table = RootTable();
            if (table != null) return table.TableName;
            return root.List == null ? string.Empty : root.List.GetType().Name;
        }

        private void AddBand(List<UltraGridBand> bands, List<UltraGridBand> old, UltraGridBand parent, BindingSource source, string key, DataTable table, int depth)
        {
            UltraGridBand band = old.FirstOrDefault(b => !bands.Contains(b) && string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
            if (band == null && parent == null && old.Count > 0 && old[0].Key.Length == 0) band = old[0];
            if (band == null) band = new UltraGridBand(key, parent == null ? -1 : bands.IndexOf(parent));
            band.Key = key;
            band.ParentBand = parent;
            band.Source = source;
            band.Table = table;
            band.Layout = layout;
            bands.Add(band);

            PropertyDescriptorCollection properties = source.GetItemProperties(null);
            List<UltraGridColumn> existing = band.Columns.ToList();
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (PropertyDescriptor property in properties)
            {
                UltraGridColumn column = existing.FirstOrDefault(c => string.Equals(c.Key, property.Name, StringComparison.OrdinalIgnoreCase) && !c.DeclaredUnbound)
                    ?? new UltraGridColumn(property.Name);
                column.Property = property;
                columns.Add(column);
            }
            foreach (UltraGridColumn column in existing)
                if (!columns.Contains(column) && column.DeclaredUnbound)
                {
                    column.Property = null;
                    columns.Add(column);
                }
            band.Columns.Replace(columns);
            foreach (UltraGridColumn column in columns)
            {
                if (column.ValueList == null && column.ValueListKey != null)
                    foreach (ValueList list in layout.ValueLists)
                        if (Equals(list.Id, column.ValueListKey)) column.ValueList = list;
                if ((column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending) && !band.SortedColumns.Contains(column))
                    band.SortedColumns.Add(column.Key, column.SortIndicator == SortIndicator.Descending);
            }

            ListChangedEventHandler handler = (sender, e) => OnListChanged(band, e);
            source.ListChanged += handler;
            sources.Add(new KeyValuePair<BindingSource, ListChangedEventHandler>(source, handler));

            if (depth >= MaxBandDepth) return;
            foreach (PropertyDescriptor property in properties)
            {
                // A binary (byte[]) column is a value, not a child list.
                if (!typeof(IList).IsAssignableFrom(property.PropertyType) || property.PropertyType == typeof(byte[])) continue;
                DataRelation relation = table != null && table.ChildRelations.Contains(property.Name) ? table.ChildRelations[property.Name] : null;
                BindingSource child = relation != null ? ChildSource(source, relation) : new BandSource(source, property.Name);
                AddBand(bands, old, band, child, property.Name, relation != null ? relation.ChildTable : null, depth + 1);
            }
        }

        /// <summary>
        /// The child rows of the parent's current row (DataRowView.CreateChildView), followed as the parent moves: a
        /// BindingSource chained by relation name has no columns and no child lists on some runtimes when the parent is empty.
        /// </summary>
        private BindingSource ChildSource(BindingSource parent, DataRelation relation)
        {
            DataRowView shown = ParentRow(parent);
            ChildBindingSource child = new ChildBindingSource(ChildView(shown, relation));
            EventHandler follow = (sender, e) =>
            {
                DataRowView current = ParentRow(parent);
                if (current == shown || current != null && shown != null && current.Row == shown.Row) return;
                shown = current;
                child.Swap(ChildView(current, relation));
            };
            ListChangedEventHandler reset = (sender, e) => follow(sender, EventArgs.Empty);
            parent.CurrentChanged += follow;
            parent.ListChanged += reset;
            unhooks.Add(() => { parent.CurrentChanged -= follow; parent.ListChanged -= reset; });
            return child;
        }

        /// <summary>
        /// A band's source. Some runtimes report a new row (added pending, then committed) as added twice; the second
        /// report, which adds no item to the list, is passed on as a reset so the views show each row once.
        /// </summary>
        internal class BandSource : BindingSource
        {
            private int count;

            public BandSource(object dataSource, string dataMember) : base(dataSource, dataMember)
            {
                count = Count;
            }

            /// <summary>Raised (true) before and (false) after a change after which views show the list again (a reset or a move).</summary>
            internal event Action<bool> Reshown;

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && Count == count) e = new ListChangedEventArgs(ListChangedType.Reset, -1);
                count = Count;
                bool reshown = e.ListChangedType != ListChangedType.ItemAdded && e.ListChangedType != ListChangedType.ItemDeleted && e.ListChangedType != ListChangedType.ItemChanged;
                if (reshown && Reshown != null) Reshown(true);
                base.OnListChanged(e);
                if (reshown && Reshown != null) Reshown(false);
            }
        }

        /// <summary>
        /// A child band's source. Its list is swapped for each parent row's child view with a reset only: the columns
        /// stay those of the child table, and on some runtimes a metadata change reaches the bound grid while the
        /// currency manager still holds the old list's position ("list position" when the new list is shorter).
        /// </summary>
        private class ChildBindingSource : BandSource
        {
            private bool swapping;

            public ChildBindingSource(DataView view) : base(view, string.Empty) { }

            public void Swap(DataView view)
            {
                swapping = true;
                try
                {
                    DataSource = view;
                }
                finally
                {
                    swapping = false;
                }
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (swapping && e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
                base.OnListChanged(e);
            }
        }

        /// <summary>The parent's current row, when it is a row of its table (not a new, removed or deleted one).</summary>
        private static DataRowView ParentRow(BindingSource parent)
        {
            DataRowView current = parent.Position >= 0 && parent.Position < parent.Count ? parent.Current as DataRowView : null;
            if (current == null || current.IsNew || (current.Row.RowState & (DataRowState.Detached | DataRowState.Deleted)) != 0) return null;
            return current;
        }

        private static DataView ChildView(DataRowView parentRow, DataRelation relation)
        {
            // Without a parent row there are no child rows, and none can be added.
            if (parentRow == null) return new DataView(relation.ChildTable, null, null, DataViewRowState.None) { AllowNew = false };
            return parentRow.CreateChildView(relation);
        }

        private void DetachSources()
        {
            foreach (Action unhook in unhooks) unhook();
            unhooks.Clear();
            foreach (KeyValuePair<BindingSource, ListChangedEventHandler> pair in sources)
            {
                pair.Key.ListChanged -= pair.Value;
                pair.Key.Dispose();
            }
            sources.Clear();
        }

        private void OnListChanged(UltraGridBand band, ListChangedEventArgs e)
        {
            if (binding) return;
            IList list = band.Source.List;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < list.Count) FireInitializeRow(band.GetRow(list[e.NewIndex]));
                    break;
                case ListChangedType.Reset:
                    foreach (object key in band.RowCache.Keys.ToList())
                        if (key is DataRow && ((DataRow)key).RowState == DataRowState.Detached) band.RowCache.Remove(key);
                    foreach (UltraGridRow row in band.ListRows()) FireInitializeRow(row);
                    break;
            }
            OnBandListChanged(band, e);
        }

        private void InitializeAllRows()
        {
            foreach (UltraGridBand band in layout.Bands)
                foreach (UltraGridRow row in band.ListRows())
                    FireInitializeRow(row);
        }

        /// <summary>
        /// Raises InitializeRow, once at a time per row (a handler that writes the row does not re-enter); rows of a
        /// hidden band (or one below it) are never shown, so never initialized.
        /// </summary>
        internal void FireInitializeRow(UltraGridRow row)
        {
            if (row == null || initializingRows.Contains(row)) return;
            for (UltraGridBand band = row.Band; band != null; band = band.ParentBand)
                if (band.Hidden) return;
            initializingRows.Add(row);
            try
            {
                if (InitializeRow != null) InitializeRow(this, new InitializeRowEventArgs(row, row.Initialized));
                row.Initialized = true;
            }
            finally
            {
                initializingRows.Remove(row);
            }
            OnRowInitialized(row);
        }

        protected virtual void OnUnbinding() { }
        protected virtual void OnBound() { }
        protected virtual void OnBandListChanged(UltraGridBand band, ListChangedEventArgs e) { }
        protected virtual void OnRowInitialized(UltraGridRow row) { }

        internal virtual void LayoutChanged(UltraGridBand band, bool structure) { }
        internal virtual void RowValueChanged(UltraGridRow row) { }
        internal virtual void CellValueListChanged(UltraGridCell cell) { }
        internal virtual bool IsSelected(UltraGridRow row) { return false; }
        internal virtual List<UltraGridRow> SelectedRowList() { return new List<UltraGridRow>(); }
        internal virtual UIElement ElementFromPoint(Point point) { return null; }
        internal virtual void SyncFromView() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DetachSources();
            base.Dispose(disposing);
        }
    }

    /// <summary>A bound list offered as a lookup: data values from ValueMember, texts from DisplayMember.</summary>
    public abstract class UltraDropDownBase : UltraGridBase, IValueList
    {
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }

        /// <summary>
        /// Here the drop-down base always gives null, and only UltraCombo overrides it. An
        /// Infragistics drop-down reports the row chosen in it.
        /// </summary>
        public virtual UltraGridRow SelectedRow { get { return null; } }

        internal object RowValue(UltraGridRow row)
        {
            UltraGridColumn column = MemberColumn(row.Band, ValueMember);
            return column == null ? null : row.Cells[column].Value;
        }

        internal string RowText(UltraGridRow row)
        {
            UltraGridColumn column = MemberColumn(row.Band, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember);
            object value = column == null ? null : row.Cells[column].Value;
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }

        private static UltraGridColumn MemberColumn(UltraGridBand band, string member)
        {
            if (!string.IsNullOrEmpty(member)) return band.Columns.Find(member);
            return band.Columns.Count > 0 ? band.Columns[0] : null;
        }

        public IEnumerable<KeyValuePair<object, string>> GetItems()
        {
            foreach (UltraGridRow row in Rows)
                yield return new KeyValuePair<object, string>(RowValue(row), RowText(row));
        }
    }

    /// <summary>A drop-down list for grid cells (column.ValueList); it is never shown by itself.</summary>
    public class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown()
        {
            Visible = false;
        }
    }

    /// <summary>A combo box over a bound list, with the ValueMember of the selected row as its bindable Value.</summary>
    public class UltraCombo : UltraDropDownBase
    {
        private readonly ComboBox comboBox = new ComboBox();
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private object value;
        private bool filling;

        public UltraCombo()
        {
            Infragistics.Win.UltraWinEditors.BoundRow.Follow(this);
            // Here the combo is a WinForms drop-down list showing one display text per row, so a
            // user can only pick a row, not type. The Infragistics UltraCombo drops down a
            // multi-column grid of the rows and has an editable text portion.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Dock = DockStyle.Fill;
            comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            Controls.Add(comboBox);
            Size = new Size(100, comboBox.PreferredHeight);
        }

        public event EventHandler ValueChanged;

        public AppearanceBase Appearance { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                SelectValue();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public override UltraGridRow SelectedRow
        {
            get { return comboBox.SelectedIndex >= 0 && comboBox.SelectedIndex < rows.Count ? rows[comboBox.SelectedIndex] : null; }
        }

        public override string Text
        {
            get { return comboBox.Text; }
            // Here a text that is set goes to the outer control only: neither the list's selection
            // nor the Text getter changes. In Infragistics, setting Text changes the combo's edit
            // text.
            set { base.Text = value; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            comboBox.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }

        protected override void OnBound()
        {
            Fill();
        }

        protected override void OnBandListChanged(UltraGridBand band, ListChangedEventArgs e)
        {
            if (band.Index == 0 && e.ListChangedType != ListChangedType.ItemChanged) Fill();
        }

        private void Fill()
        {
            filling = true;
            try
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                rows.Clear();
                foreach (UltraGridRow row in Rows)
                {
                    rows.Add(row);
                    comboBox.Items.Add(RowText(row));
                }
                comboBox.EndUpdate();
                SelectValue();
            }
            finally
            {
                filling = false;
            }
        }

        private void SelectValue()
        {
            bool wasFilling = filling;
            filling = true;
            try
            {
                int index = -1;
                if (value != null && !(value is DBNull))
                    for (int i = 0; i < rows.Count && index < 0; i++)
                        if (SameValue(RowValue(rows[i]), value)) index = i;
                comboBox.SelectedIndex = index;
            }
            finally
            {
                filling = wasFilling;
            }
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (Equals(a, b)) return true;
            try
            {
                return Equals(a, Convert.ChangeType(b, a.GetType()));
            }
            catch (Exception)
            {
                return string.Equals(a.ToString(), b.ToString());
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling) return;
            UltraGridRow row = SelectedRow;
            object newValue = row == null ? null : RowValue(row);
            if (newValue is DBNull) newValue = DBNull.Value;
            if (Equals(value, newValue)) return;
            value = newValue;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
