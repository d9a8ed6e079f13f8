// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRLine: a line control (prints no text).
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }
}
