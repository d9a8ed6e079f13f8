// Stand-in for the DevExpress type DevExpress.XtraReports.UI.GroupFooterBand: the band printed after a group.

namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : GroupBand
    {
        public override BandKind BandKind { get { return BandKind.GroupFooter; } }
        public GroupFooterUnion GroupUnion { get; set; }
        public bool PrintAtBottom { get; set; }
    }
}
