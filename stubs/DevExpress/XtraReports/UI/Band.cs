// Stand-in for the DevExpress type DevExpress.XtraReports.UI.Band: a horizontal strip of a report holding controls; prints its controls (with page breaks before/after as set).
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
            // Only BeforeBand and AfterBand start a page in this stub. BeforeBandExceptFirstEntry
            // and AfterBandExceptLastEntry print no break at all, unlike DevExpress, which breaks
            // for them on every entry but the first or last.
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
}
