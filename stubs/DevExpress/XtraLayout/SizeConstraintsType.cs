// Stand-in for the DevExpress type DevExpress.XtraLayout.SizeConstraintsType: whether a layout item's min/max sizes apply (with the text alignment modes), held as set.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize, AlignInGroupsRecursive }
    public enum ContentVertAlignment { Default, Top, Center, Bottom }
}
