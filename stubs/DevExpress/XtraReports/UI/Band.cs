// Stand-in for the DevExpress type DevExpress.XtraReports.UI.Band: a horizontal strip of a report holding controls; the bands of each kind share this file.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand, VerticalHeader, VerticalDetail, VerticalTotal }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum PageFooterHeaderPrintOn { None, AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndReportFooter } 

    public class Band : XRControl
    {
        public Band() { SizeF = new System.Drawing.SizeF(650f, 100f); }
        public virtual BandKind BandKind { get { return BandKind.None; } }
        public PageBreak PageBreak { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public override float HeightF { get { return base.HeightF; } set { base.HeightF = value; } }
        public SubBandCollection SubBands { get; } = new SubBandCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();

        internal override void PrintTo(Page page, DataContext data)
        {
            if (PageBreak == PageBreak.BeforeBand) page = NewPage(data);
            base.PrintTo(CurrentPage(data), data);
            if (PageBreak == PageBreak.AfterBand) NewPage(data);
        }

        internal static Page CurrentPage(DataContext data) { if (data.Pages.Count == 0) data.Pages.Add(new Page()); return data.Pages[data.Pages.Count - 1]; }
        internal static Page NewPage(DataContext data) { var p = new Page(); data.Pages.Add(p); return p; }
    }

    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;
        public float ColumnSpacing { get; set; }
        public float ColumnWidth { get; set; }
        public MultiColumnMode Mode { get; set; }
        public ColumnDirection Layout { get; set; }
    }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ColumnDirection { DownThenAcross, AcrossThenDown }

    public class SubBand : Band { public override BandKind BandKind { get { return BandKind.SubBand; } } }

    public class SubBandCollection : Collection<SubBand>
    {
        public void AddRange(SubBand[] bands) { foreach (var b in bands) Add(b); }
    }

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

    public class XRGroupSortingSummary : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
    public class ReportFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.ReportFooter; } }
        public bool PrintAtBottom { get; set; }
    }

    public class PageBand : Band
    {
        public PageFooterHeaderPrintOn PrintOn { get; set; } = PageFooterHeaderPrintOn.AllPages;
    }
    public class PageHeaderBand : PageBand { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
    public class PageFooterBand : PageBand { public override BandKind BandKind { get { return BandKind.PageFooter; } } }

    public class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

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

    public class GroupFooterBand : GroupBand
    {
        public override BandKind BandKind { get { return BandKind.GroupFooter; } }
        public GroupFooterUnion GroupUnion { get; set; }
        public bool PrintAtBottom { get; set; }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;
        public BandCollection(XtraReportBase owner) { this.owner = owner; }
        public Band this[string name] { get { foreach (var b in this) if (b.Name == name) return b; return null; } }
        public Band this[BandKind kind] { get { foreach (var b in this) if (b.BandKind == kind) return b; return null; } }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band GetBandByType(Type bandType) { foreach (var b in this) if (bandType.IsInstanceOfType(b)) return b; return null; }
        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
    }
}
