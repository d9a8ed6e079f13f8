// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ReportFooterBand: the band printed once after the report data.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.ReportFooter; } }
        public bool PrintAtBottom { get; set; }
    }
}
