// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRWriteInfo: what a control writes its bricks with.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRWriteInfo
    {
        public XRWriteInfo(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystemBase PrintingSystem { get; }
    }
}
