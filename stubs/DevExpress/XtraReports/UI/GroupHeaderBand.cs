// Stand-in for the DevExpress type DevExpress.XtraReports.UI.GroupHeaderBand: the band printed before a group, with its group fields.

namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : GroupBand
    {
        public override BandKind BandKind { get { return BandKind.GroupHeader; } }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
        public GroupSortingSummary SortingSummary { get; } = new GroupSortingSummary();
    }

    public class GroupSortingSummary
    {
        public bool Enabled { get; set; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }
}
