// Stand-in for the DevExpress type DevExpress.XtraReports.UI.BottomMarginBand: the bottom page margin band.

namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
}
