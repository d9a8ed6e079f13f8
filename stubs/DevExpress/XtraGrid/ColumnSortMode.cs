// Stand-in for the DevExpress type DevExpress.XtraGrid.ColumnSortMode: how a column's rows are sorted (Custom raises the view's CustomColumnSort).
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    // Stand-in for DevExpress.XtraGrid.ColumnGroupInterval: how rows are grouped by a column (held).
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, Alphabetical, DisplayText, DateRange }
}
