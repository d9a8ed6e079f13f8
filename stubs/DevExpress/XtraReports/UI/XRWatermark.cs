// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRWatermark: the watermark of a report, held as set.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRWatermark : PageWatermark
    {
        public string ImageViewMode { get; set; }
        public int ImageTransparency { get; set; }
    }
}
