// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRWatermark: the watermark of a report, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XRWatermark : PageWatermark
    {
        public string ImageViewMode { get; set; }
        public int ImageTransparency { get; set; }
    }
}
