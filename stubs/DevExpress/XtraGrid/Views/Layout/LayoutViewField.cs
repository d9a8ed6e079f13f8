// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Layout.LayoutViewField: the place of a column on a layout view's card (held).
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public LayoutViewField() { }
    }
}
