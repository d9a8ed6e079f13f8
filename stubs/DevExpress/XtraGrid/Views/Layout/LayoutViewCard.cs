// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Layout.LayoutViewCard: the template card of a layout view, a layout group of its fields (held).
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
    }
}
