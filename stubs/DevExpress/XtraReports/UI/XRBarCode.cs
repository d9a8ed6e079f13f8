// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRBarCode: a bar code control; its text and symbology are kept as set (no bars are drawn).
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRBarCode : XRControl
    {
        public object Symbology { get; set; }
        public bool ShowText { get; set; } = true;
        public float Module { get; set; } = 2;
        public bool AutoModule { get; set; }
        public ImageAlignment Alignment { get; set; }
        public System.Drawing.Color BarColor { get; set; }
    }
}
