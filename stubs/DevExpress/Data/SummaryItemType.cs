// Stand-in for the DevExpress type DevExpress.Data.SummaryItemType: the kinds of a summary.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
