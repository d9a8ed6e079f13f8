// Stand-in for the DevExpress type DevExpress.XtraReports.UI.SubBand: a band printed right after its parent band.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class SubBand : Band { public override BandKind BandKind { get { return BandKind.SubBand; } } }

    public class SubBandCollection : Collection<SubBand>
    {
        public void AddRange(SubBand[] bands) { foreach (var b in bands) Add(b); }
    }
}
