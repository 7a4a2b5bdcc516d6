// Stand-in for Infragistics (UltraWinGrid): enums, event handlers and event arguments of the grid.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// FilterComparisionOperator lists fewer operators than the Infragistics enum, which also has
    /// ones such as Match, EndsWith and DoesNotContain. Code that stores or compares these as
    /// numbers cannot count on the Infragistics values.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType, SingleSummaryBasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnDisplayOrder { Alphabetical, SameAsGrid }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, Color, ComboBox, Image, Integer, Double, Currency }
    public enum ExcludeFromColumnChooser { Default, True, False, Yes = True, No = False }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike, StartsWith, Contains }
    public enum GridRowType { DataRow, GroupByRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum RowSelectorHeaderStyle { Default, None, ExtensionOfRowSelector, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    [Flags] public enum SummaryDisplayAreas { None = 0, Default = 1, Top = 2, Bottom = 4, TopFixed = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64 }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells, Both = RowsAndCells }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum UltraGridAction { AboveCell, BelowCell, NextCell, PrevCell, NextCellByTab, PrevCellByTab, EnterEditMode, ExitEditMode, FirstRowInGrid, LastRowInGrid, NextRow, PrevRow }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void AfterSummaryDialogEventHandler(object sender, AfterSummaryDialogEventArgs e);
    public delegate void BeforeColumnChooserDisplayedEventHandler(object sender, BeforeColumnChooserDisplayedEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class AfterSummaryDialogEventArgs : EventArgs
    {
        public AfterSummaryDialogEventArgs(UltraGridColumn column, bool summariesChanged) { Column = column; SummariesChanged = summariesChanged; }
        public UltraGridColumn Column { get; private set; }
        public bool SummariesChanged { get; private set; }
    }

    public class UltraGridColumnChooser
    {
        public ColumnDisplayOrder ColumnDisplayOrder { get; set; }
    }

    /// <summary>
    /// Here the dialog is a plain class that only holds a chooser object with one setting. In
    /// Infragistics, ColumnChooserDialog is a form that can be shown, and its chooser control is a
    /// control with many more settings.
    /// </summary>
    public class ColumnChooserDialog
    {
        private readonly UltraGridColumnChooser chooser = new UltraGridColumnChooser();
        public UltraGridColumnChooser ColumnChooserControl { get { return chooser; } }
    }

    public class BeforeColumnChooserDisplayedEventArgs : CancelEventArgs
    {
        public BeforeColumnChooserDisplayedEventArgs(ColumnChooserDialog dialog) { Dialog = dialog; }
        public ColumnChooserDialog Dialog { get; private set; }
    }
}
