// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ReportFooterBand: the band printed once after the report data.

namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.ReportFooter; } }
        public bool PrintAtBottom { get; set; }
    }
}
