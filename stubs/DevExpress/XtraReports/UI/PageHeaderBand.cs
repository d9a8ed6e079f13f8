// Stand-in for the DevExpress type DevExpress.XtraReports.UI.PageHeaderBand: the band printed at the top of each page.

namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : PageBand { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
}
