// Stand-in for the DevExpress type DevExpress.XtraReports.UI.GroupBand: the base of group header and footer bands.

namespace DevExpress.XtraReports.UI
{
    public class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }
}
