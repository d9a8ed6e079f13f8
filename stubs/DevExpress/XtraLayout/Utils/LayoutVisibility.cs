// Stand-in for the DevExpress type DevExpress.XtraLayout.Utils.LayoutVisibility: whether a layout item is shown.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
