// Stand-in for the DevExpress type DevExpress.XtraReports.UI.DetailBand: the band printed once per data row.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        public override BandKind BandKind { get { return BandKind.Detail; } }
        public XRGroupSortingSummary SortFields { get; } = new XRGroupSortingSummary();
        public bool KeepTogetherWithDetailReports2 { get; set; }
        public bool RepeatCountOnEmptyDataSource { get; set; }
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
        public bool FillEmptySpace { get; set; }
    }

    public class HierarchyPrintOptions
    {
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public float Indent { get; set; }
    }

    /// <summary>
    /// In the library XRGroupSortingSummary holds a group's summary-sorting settings, not fields;
    /// here it is a list of GroupField.
    /// </summary>
    public class XRGroupSortingSummary : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }
}
