// Stand-in for the DevExpress option types of DevExpress.XtraGrid.Views.Grid (GridOptionsView, GridOptionsBehavior, GridOptionsSelection, ...): a grid view's settings, held as set; those that steer the table (Editable, ReadOnly, MultiSelect, the shown parts) lay it out again whenever they are set.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public DevExpress.XtraGrid.Columns.ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public object DefaultFilterEditorView { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }
    public class GridOptionsFind
    {
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        /// <summary>
        /// Typed object here; DevExpress uses an enum that chooses whether the search runs as the
        /// user types or on a button click.
        /// </summary>
        public object FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; } = 1000;
    }
    public class GridOptionsView
    {
        /// <summary>
        /// DevExpress options raise a public Changed event; here it is one internal callback that
        /// GridView assigns, fired only by the setters that call it.
        /// </summary>
        internal Action Changed;
        /// <summary>
        /// Only stored and raises no Changed; in DevExpress it shows or hides the panel where
        /// columns are dropped to group rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        private bool showFooter; public bool ShowFooter { get => showFooter; set { showFooter = value; Changed?.Invoke(); } }
        private bool columnAutoWidth = true; public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        private bool showAutoFilterRow; public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; Changed?.Invoke(); } }
        private bool rowAutoHeight; public bool RowAutoHeight { get => rowAutoHeight; set { rowAutoHeight = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only stored; DevExpress applies the OddRow and EvenRow appearances only while these
        /// flags are true.
        /// </summary>
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        private bool showIndicator = true; public bool ShowIndicator { get => showIndicator; set { showIndicator = value; Changed?.Invoke(); } }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowFilterPanel { get; set; } = true;
        public bool ShowFilterSeparatorBar { get; set; }
        private bool showColumnHeaders = true; public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool ShowGroupSummary { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowButtonMode { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ColumnHeaderAutoHeight { get; set; }
        public bool ColumnTreeHeaderAutoHeight { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowNewItemRow { get; set; }
        public bool WaitAnimationOptions { get; set; }
        private NewItemRowPosition newItemRowPosition; public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; Changed?.Invoke(); } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public object ShowFilterPanelMode { get; set; }
        public object HeaderFilterButtonShowMode { get; set; }
        public object AnimationType { get; set; }
        public object BestFitMode { get; set; }
        /// <summary>
        /// Typed object here, while DevExpress takes an integer limit on the rows measured by a
        /// best fit.
        /// </summary>
        public object BestFitMaxRowCount { get; set; }
    }
    public class GridOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true; public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        private bool readOnly; public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public object CacheValuesOnRowUpdating { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowSynchronousIndicatorHints { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public object EditorShowMode { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
        public bool AllowPixelScrolling { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool AllowPartialGroups { get; set; }
        public bool AllowValidationErrors { get; set; }
        public object EditingMode { get; set; }
    }
    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect; public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only stored and raises no Changed, so choosing cell or check-box selection does not lay
        /// the table out again as MultiSelect does.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool ShowCheckBoxSelectorInGroupRow { get; set; }
        public DevExpress.Utils.DefaultBoolean SelectNewItemRow { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GroupDrawMode { Default, Standard, Office }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    /// <summary>Where an editable view shows its row for adding a row (the table shows it under the rows, for Top as for Bottom).</summary>
    public enum NewItemRowPosition { None, Top, Bottom }
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool UsePrintAppearance { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool PrintAllColumns { get; set; }
        public bool AutoColumnWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowPrintExportProgress { get; set; } = true;
        public bool AllowMultilineHeaders { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupRowMenu { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowAddNewSummaryItem { get; set; }
        public bool ShowSplitItem { get; set; } = true;
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowFooterItem { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool AllowDragInCustomizationForm { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public object CustomizationFormSearchBoxVisible { get; set; }
    }
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool AutoZoomDetail { get; set; }
        public object DetailMode { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseOfficePageNavigation { get; set; } = true;
    }
}
