// Stand-in for the DevExpress type DevExpress.Data.ColumnSortOrder: a column's sort direction.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
