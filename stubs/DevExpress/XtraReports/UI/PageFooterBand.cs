// Stand-in for the DevExpress type DevExpress.XtraReports.UI.PageFooterBand: the band printed at the bottom of each page.

namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : PageBand { public override BandKind BandKind { get { return BandKind.PageFooter; } } }
}
