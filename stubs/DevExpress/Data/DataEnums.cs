// Stand-in for the DevExpress types DevExpress.Data.ColumnSortOrder, SummaryItemType, UnboundColumnType and CacheRowValuesMode: settings of data columns and summaries.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CacheRowValuesMode { Default, CacheAll, CacheAllValues, Disabled }
}
