// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.GridColumn: a column of a grid view (field, caption, visibility, order, format, sort, filter, summaries).
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string fieldName = "";
        private string caption;
        private DevExpress.Data.ColumnSortOrder sortOrder;
        private int sortIndex = -1;
        private ColumnFilterInfo filterInfo;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); OptionsColumn.Changed = Changed; }

        internal ColumnView OwnerView { get; set; }
        public ColumnView View => OwnerView;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex => OwnerView?.Columns.IndexOf(this) ?? -1;
        public int Index => AbsoluteIndex;

        /// <summary>A column is shown when Visible is true; VisibleIndex -1 hides it, a positive one shows it in that place.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = OwnerView == null ? 0 : Enumerable.Count(OwnerView.Columns, c => c != this && c.Visible);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public Type ColumnType => IsUnbound ? (UnboundDataType ?? UnboundTypeToType()) : (OwnerView?.ColumnTypeOf(this) ?? typeof(object));
        public Type ColumnHandle => ColumnType;
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo GroupFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// RealColumnEdit is just ColumnEdit in this stub and so is null when no editor is
        /// assigned, unlike DevExpress, which then returns the default editor for the column's
        /// type.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem RealColumnEdit => ColumnEdit;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The text of the column's first summary, worked out from the rows.</summary>
        public string SummaryText => Summary.Count == 0 ? "" : Summary[0].GetDisplayText(Summary[0].SummaryValue, false);
        /// <summary>The column's first summary (made on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; }
        }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        /// <summary>A column not bound to a field: its values come from CustomUnboundColumnData or are kept by the view.</summary>
        internal bool IsUnbound => UnboundType != DevExpress.Data.UnboundColumnType.Bound || UnboundDataType != null;
        public string UnboundExpression { get; set; }
        public int GroupIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }

        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                sortOrder = value;
                if (value != DevExpress.Data.ColumnSortOrder.None && sortIndex < 0) sortIndex = OwnerView == null ? 0 : Enumerable.Count(OwnerView.Columns, c => c != this && c.sortOrder != DevExpress.Data.ColumnSortOrder.None);
                if (value == DevExpress.Data.ColumnSortOrder.None) sortIndex = -1;
                OwnerView?.OnSortChanged();
            }
        }
        public int SortIndex
        {
            get => sortIndex;
            set
            {
                sortIndex = value;
                if (value < 0) sortOrder = DevExpress.Data.ColumnSortOrder.None;
                else if (sortOrder == DevExpress.Data.ColumnSortOrder.None) sortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                OwnerView?.OnSortChanged();
            }
        }
        internal DevExpress.Data.ColumnSortOrder SortOrderSilent { set => sortOrder = value; }
        // The user resized or moved the column in the table: kept without laying the table out again.
        internal int WidthSilent { set => width = value; }
        internal int VisibleIndexSilent { set { if (visible) visibleIndex = value; } }
        internal int SortIndexSilent { set => sortIndex = value; }

        /// <summary>The column's filter; setting it filters the view's rows.</summary>
        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo ?? (filterInfo = new ColumnFilterInfo());
            set { filterInfo = value; OwnerView?.RaiseColumnFilterChanged(); }
        }
        internal ColumnFilterInfo FilterInfoSilent { set => filterInfo = value; }
        public void ClearFilter() { FilterInfo = null; }

        /// <summary>
        /// BestFit does nothing in this stub and leaves Width unchanged; DevExpress resizes the
        /// column to fit its header and cell contents.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => Caption;

        private void Changed() { OwnerView?.OnColumnsChanged(); }
        private Type UnboundTypeToType()
        {
            switch (UnboundType)
            {
                case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                case DevExpress.Data.UnboundColumnType.Decimal: return typeof(decimal);
                case DevExpress.Data.UnboundColumnType.DateTime: return typeof(DateTime);
                case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                default: return typeof(object);
            }
        }
    }

    /// <summary>What the user may do with a column (held; AllowEdit and ReadOnly decide, whenever they are set, whether the table lets its cells be edited).</summary>
    public class OptionsColumn
    {
        internal Action Changed;
        private bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSortDefault { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AutoFillDown { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowFilterModeChanging { get; set; }
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public ColumnFilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdatePopup { get; set; } = true;
        public bool PopupUseSimpleEditorForNumericFilter { get; set; }
        public bool PopupUseSimpleDataFormatForDateFilter { get; set; }
        public bool PopupUseMaskForFilterRow { get; set; }
        public bool PopupUseMaskEditForFilterPanel { get; set; }
        public bool PopupNumericFilterShowValueRangeItems { get; set; } = true;
        public bool PopupNumericFilterShowSpecificNumberItems { get; set; } = true;
        public bool PopupDateFilterShowSpecificDateItems { get; set; } = true;
        public bool PopupDateFilterShowRunningDates { get; set; } = true;
        public bool PopupDateFilterShowRelativeDateItems { get; set; } = true;
    }

    /// <summary>How a column shows on the edit form (held).</summary>
    public class OptionsColumnEditForm
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public bool StartNewRow { get; set; }
        public bool UseEditorColRowSpan { get; set; } = true;
        public DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation CaptionLocation { get; set; }
    }
}
