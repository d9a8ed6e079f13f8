// Stand-in for the DevExpress type DevExpress.Data.PivotGrid.PivotSummaryType: how a pivot data field's values are summed up.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}
