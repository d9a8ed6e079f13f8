// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRPageBreak: starts a new page where it is printed.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPageBreak : XRControl
    {
        internal override void WriteContent(Page page, DataContext data) { Band.NewPage(data); }
    }
}
