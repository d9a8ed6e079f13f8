// Stand-in for the DevExpress type DevExpress.XtraPivotGrid.PivotArea: where a pivot field lies (rows, columns, data, filter; a field in BottomArea is not laid out).
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea, BottomArea }
}
