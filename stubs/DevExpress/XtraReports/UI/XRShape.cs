// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRShape: a shape control (prints no text).
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRShape : XRControl
    {
        public object Shape { get; set; }
        public System.Drawing.Color FillColor { get; set; }
        public int Angle { get; set; }
        public int LineWidth { get; set; } = 1;
        public bool Stretch { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }
}
