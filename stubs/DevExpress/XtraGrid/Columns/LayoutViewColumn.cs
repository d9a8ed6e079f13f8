// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.LayoutViewColumn: a column of a layout view with its place on the card.
namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
        public OptionsField OptionsField { get; } = new OptionsField();
    }
    public class OptionsField
    {
        public DevExpress.XtraGrid.Views.Layout.FieldSortFilterButtonShowMode SortFilterButtonShowMode { get; set; }
        public bool SortFilterButtonShowOnCardCaption { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Layout
{
    // Stand-in for DevExpress.XtraGrid.Views.Layout.FieldSortFilterButtonShowMode: when a field's sort/filter button shows (held).
    public enum FieldSortFilterButtonShowMode { Default, Always, Never, OnHover }
}
