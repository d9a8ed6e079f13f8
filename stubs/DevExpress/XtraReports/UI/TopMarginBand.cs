// Stand-in for the DevExpress type DevExpress.XtraReports.UI.TopMarginBand: the top page margin band.

namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
}
