// Stand-in for the DevExpress type DevExpress.XtraReports.UI.TopMarginBand: the top page margin band.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
}
