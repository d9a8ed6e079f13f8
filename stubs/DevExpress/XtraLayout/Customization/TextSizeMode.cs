// Stand-in for the DevExpress type DevExpress.XtraLayout.Customization.TextSizeMode: how label widths of a group are found, held as set.
namespace DevExpress.XtraLayout.Customization
{
    public enum TextSizeMode { Default, AutoSize, Custom }
}
