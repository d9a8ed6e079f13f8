// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ReportHeaderBand: the band printed once before the report data.

namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
}
