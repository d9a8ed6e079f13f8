// Stand-in for the DevExpress type DevExpress.XtraReports.UI.PageFooterBand: the band printed at the bottom of each page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : PageBand { public override BandKind BandKind { get { return BandKind.PageFooter; } } }
}
