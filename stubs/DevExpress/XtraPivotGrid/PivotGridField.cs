// Stand-in for the DevExpress type DevExpress.XtraPivotGrid.PivotGridField: a field of a pivot grid: the data-source field it reads, its area and order, caption, summary and format.
using System;
using System.ComponentModel;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Holds a pivot field's settings. The grid reads only its name, field name, caption, area,
    /// index, visibility, summary type, sort settings and its value and cell formats. Properties
    /// such as Width, UnboundExpression, GroupInterval and the total formats are only held, unlike
    /// DevExpress, where they change the grid.
    /// </summary>
    public class PivotGridField : Component
    {
        private string fieldName = "";
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        internal PivotGridControl Owner { get; set; }
        public string Name { get; set; }
        /// <summary>The data-source field: the data binding's column when one is set.</summary>
        public string FieldName { get => (DataBinding as DataSourceColumnBinding)?.ColumnName ?? fieldName; set => fieldName = value ?? ""; }
        public string Caption { get; set; }
        public string UnboundFieldName { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public DataBindingBase DataBinding { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; } = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
        public DevExpress.Data.PivotGrid.PivotSortOrder SortOrder { get; set; }
        public PivotSortMode SortMode { get; set; }
        public DevExpress.Utils.FormatInfo CellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo ValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo TotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo TotalValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo GrandTotalCellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public PivotGroupInterval GroupInterval { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem FieldEdit { get; set; }
        public string ToolTips { get; set; }
        public override string ToString() => Caption ?? FieldName;
    }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, Key, None, Summary }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom, DateMonthYear, DateQuarterYear, DateHour, DateHourMinute, DateHourMinuteSecond, Minute, Second }
    public class PivotGridFieldAppearances
    {
        public DevExpress.Utils.AppearanceObject Header { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Value { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Cell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ValueTotal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CellTotal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CellGrandTotal { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; }
        public bool AllowDrag { get; set; } = true;
        public bool AllowExpand { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
        public bool ShowValues { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}
