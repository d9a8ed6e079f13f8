// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ReportHeaderBand: the band printed once before the report data.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
}
