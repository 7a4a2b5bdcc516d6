// Stand-in for Infragistics (UltraWinGrid): layout, bands, columns, overrides and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Named appearance slots created on first read.</summary>
    public abstract class AppearanceSlots
    {
        private readonly Dictionary<string, AppearanceBase> slots = new Dictionary<string, AppearanceBase>();

        protected AppearanceBase Get([CallerMemberName] string name = null)
        {
            AppearanceBase appearance;
            if (!slots.TryGetValue(name, out appearance)) slots[name] = appearance = new Appearance();
            return appearance;
        }

        protected void Set(AppearanceBase value, [CallerMemberName] string name = null)
        {
            slots[name] = value;
            Changed();
        }

        /// <summary>The appearance if it was ever read or set, else null.</summary>
        internal AppearanceBase Peek(string name)
        {
            AppearanceBase appearance;
            return slots.TryGetValue(name, out appearance) ? appearance : null;
        }

        protected virtual void Changed() { }
    }

    public class UltraGridOverride : AppearanceSlots
    {
        internal Action OnChange;

        public AppearanceBase ActiveCellAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase ActiveRowAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase CardAreaAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase CellAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase GroupByRowAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase HeaderAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase RowAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase RowSelectorAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase RowSelectorHeaderAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase SelectedRowAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase SummaryFooterAppearance { get { return Get(); } }
        public AppearanceBase SummaryFooterCaptionAppearance { get { return Get(); } }
        public AppearanceBase SummaryValueAppearance { get { return Get(); } }
        public AppearanceBase TemplateAddRowAppearance { get { return Get(); } set { Set(value); } }

        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete, allowUpdate, rowSelectors;
        private CellClickAction cellClickAction;
        private SelectType selectTypeRow;
        private int defaultRowHeight;

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; Changed(); } }
        public int DefaultRowHeight { get { return defaultRowHeight; } set { defaultRowHeight = value; Changed(); } }
        /// <summary>
        /// This setting and the ones after it, through SupportDataErrorInfo, are plain stored
        /// values that do not call Changed, so setting them sends the grid no layout change; in
        /// Infragistics, settings such as AllowGroupBy, HeaderStyle and CellPadding change how the
        /// grid displays and behaves.
        /// </summary>
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }

        protected override void Changed()
        {
            if (OnChange != null) OnChange();
        }
    }

    public class GroupByBox : AppearanceSlots
    {
        public AppearanceBase Appearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase PromptAppearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase BandLabelAppearance { get { return Get(); } set { Set(value); } }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BandHeader : AppearanceSlots
    {
        private readonly UltraGridBand band;
        private string caption;

        internal BandHeader(UltraGridBand band) { this.band = band; }

        public AppearanceBase Appearance { get { return Get(); } set { Set(value); } }
        public string Caption { get { return caption ?? band.Key; } set { caption = value; band.Changed(); } }
        public string ToolTipText { get; set; }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption, toolTipText;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; column.Changed(); } }
        public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; column.Changed(); } }
    }

    public class SummarySettings : AppearanceSlots
    {
        public AppearanceBase Appearance { get { return Get(); } }
        public string DisplayFormat { get; set; }
    }

    public class SummarySettingsCollection : IEnumerable
    {
        private readonly List<SummarySettings> items = new List<SummarySettings>();
        public int Count { get { return items.Count; } }
        public void Clear() { items.Clear(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class FilterCondition
    {
        internal FilterCondition(FilterComparisionOperator op, object value) { Operator = op; Value = value; }
        public FilterComparisionOperator Operator { get; private set; }
        public object Value { get; private set; }
    }

    public class FilterConditionsCollection : IEnumerable
    {
        private readonly List<FilterCondition> items = new List<FilterCondition>();
        private readonly UltraGridBand band;

        internal FilterConditionsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return items.Count; } }

        public FilterCondition Add(FilterComparisionOperator op, object value)
        {
            FilterCondition condition = new FilterCondition(op, value);
            items.Add(condition);
            band.ApplyFilter();
            return condition;
        }

        public void Clear()
        {
            items.Clear();
            band.ApplyFilter();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridBand band, string key) { Key = key; FilterConditions = new FilterConditionsCollection(band); }
        public string Key { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class ColumnFiltersCollection : IEnumerable
    {
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        private readonly UltraGridBand band;

        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(key, out filter)) filters[key] = filter = new ColumnFilter(band, key);
                return filter;
            }
        }

        public void ClearAllFilters()
        {
            filters.Clear();
            band.ApplyFilter();
        }

        public IEnumerator GetEnumerator() { return filters.Values.GetEnumerator(); }

        /// <summary>The filters as a DataView RowFilter expression (conditions joined with AND).</summary>
        internal string ToRowFilter()
        {
            List<string> parts = new List<string>();
            foreach (ColumnFilter filter in filters.Values)
                foreach (FilterCondition condition in filter.FilterConditions)
                    parts.Add(Expression(filter.Key, condition));
            return string.Join(" AND ", parts.ToArray());
        }

        private static string Expression(string key, FilterCondition condition)
        {
            string column = "[" + key.Replace("]", "\\]") + "]";
            object value = condition.Value;
            if (value == null || value is DBNull)
                return column + (condition.Operator == FilterComparisionOperator.NotEquals ? " IS NOT NULL" : " IS NULL");
            string literal = Literal(value);
            switch (condition.Operator)
            {
                case FilterComparisionOperator.NotEquals: return column + " <> " + literal;
                case FilterComparisionOperator.LessThan: return column + " < " + literal;
                case FilterComparisionOperator.LessThanOrEqualTo: return column + " <= " + literal;
                case FilterComparisionOperator.GreaterThan: return column + " > " + literal;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return column + " >= " + literal;
                case FilterComparisionOperator.Like: return column + " LIKE " + literal;
                case FilterComparisionOperator.NotLike: return "NOT " + column + " LIKE " + literal;
                case FilterComparisionOperator.StartsWith: return column + " LIKE " + Literal(value + "*");
                case FilterComparisionOperator.Contains: return column + " LIKE " + Literal("*" + value + "*");
                default: return column + " = " + literal;
            }
        }

        private static string Literal(object value)
        {
            if (value is string || value is char || value is Guid) return "'" + value.ToString().Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime) return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }

    public class SortedColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn Add(string key, bool descending) { return Add(key, descending, false); }

        /// <summary>
        /// The groupBy argument is ignored, so the column is only sorted and rows are not grouped;
        /// in Infragistics, passing true groups the rows by that column.
        /// </summary>
        public UltraGridColumn Add(string key, bool descending, bool groupBy)
        {
            UltraGridColumn column = band.Columns[key];
            columns.Remove(column);
            column.SetSort(descending ? SortIndicator.Descending : SortIndicator.Ascending);
            columns.Add(column);
            band.ApplySort();
            return column;
        }

        internal void Remove(UltraGridColumn column)
        {
            if (columns.Remove(column)) band.ApplySort();
        }

        public bool Contains(UltraGridColumn column) { return columns.Contains(column); }

        public void Clear()
        {
            foreach (UltraGridColumn column in columns) column.SetSort(SortIndicator.None);
            columns.Clear();
            band.ApplySort();
        }

        /// <summary>
        /// The regroup argument is ignored, since this stub never groups rows; the call only
        /// re-applies the sort through the band's BindingSource.
        /// </summary>
        public void RefreshSort(bool regroup) { band.ApplySort(); }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }

        /// <summary>The sort as a BindingSource Sort string (bound columns only; BindingSource takes plain property names).</summary>
        internal string ToSort()
        {
            return string.Join(", ", columns.Where(c => c.IsBound && !c.IsChaptered)
                .Select(c => c.Key + (c.SortIndicator == SortIndicator.Descending ? " DESC" : " ASC")).ToArray());
        }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private readonly int unboundIndex;
        private readonly object valueListKey;
        private AppearanceBase cellAppearance;
        private Activation cellActivation;
        private bool hidden;
        private int width, minWidth;
        private ColumnStyle style;
        private IValueList valueList;
        private SortIndicator sortIndicator;

        public UltraGridColumn(string key) : this(key, -1, null, 0, SortIndicator.None, false) { }
        public UltraGridColumn(string key, int unboundIndex) : this(key, unboundIndex, null, 0, SortIndicator.None, false) { }
        public UltraGridColumn(string key, int unboundIndex, object valueListKey) : this(key, unboundIndex, valueListKey, 0, SortIndicator.None, false) { }

        /// <summary>
        /// sortIndex and groupBy are ignored, and a sortIndicator given here is only stored on the
        /// column, without adding the column to the band's SortedColumns, so no sort is applied
        /// until SortIndicator is set again after the column has a band. In Infragistics, these
        /// constructor arguments set up the column's sort order and grouping.
        /// </summary>
        public UltraGridColumn(string key, int unboundIndex, object valueListKey, int sortIndex, SortIndicator sortIndicator, bool groupBy)
        {
            Key = key;
            header = new ColumnHeader(this);
            this.unboundIndex = unboundIndex;
            this.valueListKey = valueListKey;
            this.sortIndicator = sortIndicator;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get { return header; } }
        /// <summary>The data member the column shows; null for an unbound column.</summary>
        internal PropertyDescriptor Property { get; set; }
        internal bool IsBound { get { return Property != null; } }
        internal bool DeclaredUnbound { get { return unboundIndex >= 0; } }
        internal object ValueListKey { get { return valueListKey; } }
        public bool IsChaptered { get { return Property != null && typeof(IList).IsAssignableFrom(Property.PropertyType) && Property.PropertyType != typeof(byte[]); } }

        private Type dataType;
        public Type DataType
        {
            get { return dataType ?? (Property != null ? Property.PropertyType : typeof(string)); }
            set { dataType = value; }
        }

        /// <summary>Chaptered columns are always hidden.</summary>
        public bool Hidden { get { return hidden || IsChaptered; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(true); } }
        public IValueList ValueList { get { return valueList; } set { valueList = value; Changed(true); } }
        public AppearanceBase CellAppearance
        {
            get { return cellAppearance ?? (cellAppearance = new Appearance()); }
            set { cellAppearance = value; Changed(); }
        }
        internal AppearanceBase PeekCellAppearance { get { return cellAppearance; } }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                if (Band == null) { sortIndicator = value; return; }
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                    Band.SortedColumns.Add(Key, value == SortIndicator.Descending);
                else
                {
                    sortIndicator = value;
                    Band.SortedColumns.Remove(this);
                }
            }
        }

        internal void SetSort(SortIndicator value) { sortIndicator = value; }

        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; }
        public object MinValue { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }

        public void PerformAutoResize()
        {
            UltraGrid grid = Band == null ? null : Band.Layout.Grid as UltraGrid;
            if (grid != null) grid.AutoResizeColumn(this);
        }

        internal void Changed() { Changed(false); }

        internal void Changed(bool editorChanged)
        {
            if (Band != null) Band.ColumnChanged(this, editorChanged);
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null) throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            return columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key) { return Find(key) != null; }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key, columns.Count);
            Insert(column);
            band.ColumnChanged(column, true);
            return column;
        }

        public void AddRange(object[] range)
        {
            foreach (UltraGridColumn column in range) Insert(column);
        }

        internal void Insert(UltraGridColumn column)
        {
            column.Band = band;
            columns.Add(column);
        }

        internal void Replace(List<UltraGridColumn> list)
        {
            columns.Clear();
            foreach (UltraGridColumn column in list) Insert(column);
        }

        internal List<UltraGridColumn> ToList() { return new List<UltraGridColumn>(columns); }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }
    }

    public class UltraGridBand
    {
        private readonly int parentIndex;
        private readonly ColumnsCollection columns;
        private readonly BandHeader header;
        private readonly UltraGridOverride overrides = new UltraGridOverride();
        private readonly SortedColumnsCollection sortedColumns;
        private readonly ColumnFiltersCollection columnFilters;
        private readonly SummarySettingsCollection summaries = new SummarySettingsCollection();
        private bool hidden, headerVisible, cardView;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            this.parentIndex = parentIndex;
            columns = new ColumnsCollection(this);
            header = new BandHeader(this);
            sortedColumns = new SortedColumnsCollection(this);
            columnFilters = new ColumnFiltersCollection(this);
            overrides.OnChange = () => Changed();
        }

        public string Key { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public int Index { get { return Layout == null ? -1 : Layout.Bands.IndexOf(this); } }
        public UltraGridBand ParentBand { get; internal set; }
        internal int DeclaredParentIndex { get { return parentIndex; } }
        public ColumnsCollection Columns { get { return columns; } }
        public BandHeader Header { get { return header; } }
        public UltraGridOverride Override { get { return overrides; } }
        public SortedColumnsCollection SortedColumns { get { return sortedColumns; } }
        public ColumnFiltersCollection ColumnFilters { get { return columnFilters; } }
        public SummarySettingsCollection Summaries { get { return summaries; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public bool HeaderVisible { get { return headerVisible; } set { headerVisible = value; Changed(); } }
        public bool CardView { get { return cardView; } set { cardView = value; Changed(); } }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public string ScrollTipField { get; set; }

        /// <summary>The band's current list (rows of the data member, or of the relation for the active parent row).</summary>
        internal BindingSource Source { get; set; }
        /// <summary>Rows already handed out, by DataRow (or list object).</summary>
        internal readonly Dictionary<object, UltraGridRow> RowCache = new Dictionary<object, UltraGridRow>();
        /// <summary>All rows of the band's table, whatever the parent (child bands of DataSets).</summary>
        internal DataTable Table { get; set; }

        internal UltraGridBase Grid { get { return Layout == null ? null : Layout.Grid; } }

        /// <summary>Resets the band's column settings to those the data source gives.</summary>
        public void Reset()
        {
            sortedColumns.Clear();
            List<UltraGridColumn> list = columns.ToList().Where(c => c.IsBound).Select(c =>
            {
                UltraGridColumn fresh = new UltraGridColumn(c.Key);
                fresh.Property = c.Property;
                return fresh;
            }).ToList();
            foreach (UltraGridColumn column in columns.ToList()) column.Band = null;
            columns.Replace(list);
            Changed(true);
        }

        public void ResetSortedColumns() { sortedColumns.Clear(); }

        /// <summary>Enumerates the band's data rows: all rows of its table for a child band, the list for band 0.</summary>
        public IEnumerable GetRowEnumerator(GridRowType rowType)
        {
            // Any row type other than DataRow yields no rows here. In Infragistics, GroupByRow
            // yields the group-by rows; this stub never creates them.
            if (rowType != GridRowType.DataRow) yield break;
            if (ParentBand != null && Table != null)
            {
                DataView view = new DataView(Table, null, Source != null ? Source.Sort : null, DataViewRowState.CurrentRows);
                // In the order they had when the enumeration started, whatever the caller changes in them.
                foreach (DataRowView rowView in view.Cast<DataRowView>().ToList()) yield return GetRow(rowView);
            }
            else
                foreach (UltraGridRow row in ListRows()) yield return row;
        }

        /// <summary>The rows of the band's current list, in order.</summary>
        internal List<UltraGridRow> ListRows()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            if (Source == null) return rows;
            foreach (object item in Source.List) rows.Add(GetRow(item));
            return rows;
        }

        internal UltraGridRow GetRow(object listObject)
        {
            if (listObject == null) return null;
            object key = listObject is DataRowView ? ((DataRowView)listObject).Row : listObject;
            UltraGridRow row;
            if (!RowCache.TryGetValue(key, out row)) RowCache[key] = row = new UltraGridRow(this, listObject);
            else row.ListObject = listObject;
            return row;
        }

        internal int IndexOf(UltraGridRow row)
        {
            if (Source == null) return -1;
            IList list = Source.List;
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                if (item == row.ListObject || (row.DataRow != null && item is DataRowView && ((DataRowView)item).Row == row.DataRow)) return i;
            }
            return -1;
        }

        /// <summary>
        /// Sorting is done only through BindingSource.Sort, and ToSort leaves out unbound and
        /// chaptered columns. If there is no source, or the source cannot sort, the sorted columns
        /// are kept but the row order stays as it is. A sort string the source rejects is dropped
        /// without an error. Infragistics sorts the grid's rows itself, for any data source and for
        /// unbound columns as well.
        /// </summary>
        internal void ApplySort()
        {
            if (Source == null || !Source.SupportsSorting) return;
            string sort = sortedColumns.ToSort();
            try { Source.Sort = sort.Length == 0 ? null : sort; }
            catch (Exception) { }
            Changed();
        }

        /// <summary>
        /// Filtering is done only through BindingSource.Filter, using the RowFilter expression that
        /// ToRowFilter builds. If there is no source, or the source cannot filter, the conditions
        /// are kept but every row stays visible. An expression the source rejects is dropped
        /// without an error. Infragistics filters the rows in the grid itself, whatever the data
        /// source.
        /// </summary>
        internal void ApplyFilter()
        {
            if (Source == null || !Source.SupportsFiltering) return;
            string filter = columnFilters.ToRowFilter();
            try { Source.Filter = filter.Length == 0 ? null : filter; }
            catch (Exception) { }
        }

        internal void Changed() { Changed(false); }

        internal void Changed(bool structure)
        {
            if (Grid != null) Grid.LayoutChanged(this, structure);
        }

        internal void ColumnChanged(UltraGridColumn column, bool editorChanged)
        {
            if (Grid != null) Grid.LayoutChanged(this, editorChanged);
        }
    }

    public class BandsCollection : IEnumerable
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return bands.Count; } }

        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && bands.Count == 0) Add(new UltraGridBand(string.Empty, -1));
                return bands[index];
            }
        }

        /// <summary>Designer serialization: a band declared at design time.</summary>
        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            if (band.DeclaredParentIndex >= 0 && band.DeclaredParentIndex < bands.Count) band.ParentBand = bands[band.DeclaredParentIndex];
            bands.Add(band);
        }

        public void AddRange(UltraGridBand[] range)
        {
            foreach (UltraGridBand band in range) Add(band);
        }

        public int IndexOf(UltraGridBand band) { return bands.IndexOf(band); }

        internal UltraGridBand Find(string key)
        {
            return bands.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        internal void Replace(List<UltraGridBand> list)
        {
            bands.Clear();
            foreach (UltraGridBand band in list)
            {
                band.Layout = layout;
                bands.Add(band);
            }
        }

        internal List<UltraGridBand> ToList() { return new List<UltraGridBand>(bands); }

        public IEnumerator GetEnumerator() { return bands.GetEnumerator(); }
    }

    public class UltraGridLayout : AppearanceSlots
    {
        private const string Signature = "GridLayout/1";
        private readonly UltraGridBase grid;
        private readonly BandsCollection bands;
        private readonly UltraGridOverride overrides = new UltraGridOverride();
        private readonly GroupByBox groupByBox = new GroupByBox();
        private readonly ValueListsCollection valueLists = new ValueListsCollection();
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            bands = new BandsCollection(this);
            overrides.OnChange = () => grid.LayoutChanged(null, false);
        }

        internal UltraGridBase Grid { get { return grid; } }

        public AppearanceBase Appearance { get { return Get(); } set { Set(value); } }
        public AppearanceBase CaptionAppearance { get { return Get(); } set { Set(value); } }
        public BandsCollection Bands { get { return bands; } }
        /// <summary>Designer serialization of the declared bands.</summary>
        public BandsCollection BandsSerializer { get { return bands; } }
        public UltraGridOverride Override { get { return overrides; } }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public ValueListsCollection ValueLists { get { return valueLists; } }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; grid.LayoutChanged(null, false); } }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCaption { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }

        /// <summary>The grid's main element, for hit testing.</summary>
        public UIElement UIElement { get { return new UIElement(grid.ElementFromPoint, grid); } }

        /// <summary>Writes the user-changeable settings: per band, column widths, order, visibility and the sort.</summary>
        public void Save(Stream stream)
        {
            // Only each band's key, the key, width, hidden flag and visible position of each
            // column, and the sorted columns with their directions are written, under this stub's
            // own signature string. Infragistics also saves layout settings such as appearances
            // and overrides, in its own format, so layouts written by one cannot be read by the
            // other.
            BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
            writer.Write(Signature);
            grid.SyncFromView();
            List<UltraGridBand> list = bands.ToList();
            writer.Write(list.Count);
            foreach (UltraGridBand band in list)
            {
                writer.Write(band.Key ?? string.Empty);
                List<UltraGridColumn> columns = band.Columns.ToList();
                writer.Write(columns.Count);
                foreach (UltraGridColumn column in columns)
                {
                    writer.Write(column.Key);
                    writer.Write(column.Width);
                    writer.Write(column.Hidden);
                    writer.Write(column.Header.VisiblePosition);
                }
                writer.Write(band.SortedColumns.Count);
                foreach (UltraGridColumn column in band.SortedColumns)
                {
                    writer.Write(column.Key);
                    writer.Write(column.SortIndicator == SortIndicator.Descending);
                }
            }
            writer.Flush();
        }

        /// <summary>Reads settings written by Save; anything else (a layout of another format) is ignored.</summary>
        public void Load(Stream stream)
        {
            try
            {
                BinaryReader reader = new BinaryReader(stream, Encoding.UTF8);
                if (reader.ReadString() != Signature) return;
                int bandCount = reader.ReadInt32();
                for (int b = 0; b < bandCount; b++)
                {
                    UltraGridBand band = bands.Find(reader.ReadString());
                    int columnCount = reader.ReadInt32();
                    for (int c = 0; c < columnCount; c++)
                    {
                        string key = reader.ReadString();
                        int width = reader.ReadInt32();
                        bool hidden = reader.ReadBoolean();
                        int position = reader.ReadInt32();
                        UltraGridColumn column = band == null ? null : band.Columns.Find(key);
                        if (column == null) continue;
                        column.Width = width;
                        column.Hidden = hidden;
                        column.Header.VisiblePosition = position;
                    }
                    int sortCount = reader.ReadInt32();
                    if (band != null) band.SortedColumns.Clear();
                    for (int s = 0; s < sortCount; s++)
                    {
                        string key = reader.ReadString();
                        bool descending = reader.ReadBoolean();
                        if (band != null && band.Columns.Exists(key)) band.SortedColumns.Add(key, descending);
                    }
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (FormatException) { }
        }
    }
}
