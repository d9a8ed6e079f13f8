// Stand-in for the DevExpress type DevExpress.XtraReports.UI.BottomMarginBand: the bottom page margin band.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
}
