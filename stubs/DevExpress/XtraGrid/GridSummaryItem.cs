// Stand-in for the DevExpress type DevExpress.XtraGrid.GridSummaryItem: a summary over a view's rows (sum, count, average, min, max or custom); its value is worked out from the rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : this(summaryType, fieldName, displayFormat) { Tag = tag; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public IFormatProvider Format { get; set; }
        internal ColumnView View { get => view ?? ColumnOwner?.OwnerView; set => view = value; }
        private ColumnView view;
        internal DevExpress.XtraGrid.Columns.GridColumn ColumnOwner { get; set; }

        /// <summary>The summary worked out over the view's rows; a custom one asks the view's CustomSummaryCalculate.</summary>
        public object SummaryValue => View?.CalculateSummary(this);
        /// <summary>
        /// This stub always formats with the current culture and never reads Format or
        /// isGroupSummary, unlike DevExpress, which uses the item's Format provider when one is
        /// set.
        /// </summary>
        public string GetDisplayText(object value, bool isGroupSummary)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, DisplayFormat, value); } catch (FormatException) { return DisplayFormat; }
        }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat ?? ""; }
        public void SetSummary(SummaryItemType summaryType, string displayFormat, IFormatProvider format) { SetSummary(summaryType, displayFormat); Format = format; }
        public override string ToString() => GetDisplayText(SummaryValue, false);
    }

    /// <summary>A summary shown under a column.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, SummaryMode mode, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { Mode = mode; }
        public SummaryMode Mode { get; set; }
    }
    public enum SummaryMode { AllRows, Selection, Mixed }

    /// <summary>A summary of each group (held; the view shows no groups, so it covers all rows).</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection<T> : System.Collections.ObjectModel.Collection<T> where T : GridSummaryItem
    {
        internal ColumnView View { get; set; }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); item.View = View; }
    }
    public class GridColumnSummaryItemCollection : System.Collections.ObjectModel.Collection<GridColumnSummaryItem>
    {
        private readonly DevExpress.XtraGrid.Columns.GridColumn column;
        public GridColumnSummaryItemCollection(DevExpress.XtraGrid.Columns.GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag)); }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType summaryType) => Add(summaryType, column.FieldName, "");
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName) => Add(summaryType, fieldName, "");
        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            base.InsertItem(index, item);
            item.ColumnOwner = column;
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
        }
    }
    public class GridGroupSummaryItemCollection : GridSummaryItemCollection<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat);
            Add(i);
            return i;
        }
    }
}
