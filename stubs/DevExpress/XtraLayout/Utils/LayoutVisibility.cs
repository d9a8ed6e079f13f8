// Stand-in for the DevExpress type DevExpress.XtraLayout.Utils.LayoutVisibility: whether a layout item is shown.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    /// <summary>How a group arranges its items (held as set; the stand-in places them one under another).</summary>
    public enum LayoutMode { Regular, Flow, Table }
    public enum LayoutType { Horizontal, Vertical }
    public enum ItemLocationModeType { Default, Free }
}
