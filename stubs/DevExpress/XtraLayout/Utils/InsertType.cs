// Stand-in for the DevExpress type DevExpress.XtraLayout.Utils.InsertType: where a layout item goes next to another.
namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType { Left, Right, Top, Bottom }
}
