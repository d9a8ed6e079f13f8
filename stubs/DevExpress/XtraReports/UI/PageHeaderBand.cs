// Stand-in for the DevExpress type DevExpress.XtraReports.UI.PageHeaderBand: the band printed at the top of each page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : PageBand { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
}
