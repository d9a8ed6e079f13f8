// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XtraReportBase: a report or detail report: bands, data source and data member; prints its bands once, then its detail once per data row.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        private object currentRow;
        private int currentRowIndex = -1;
        private IList rows;

        public XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public int CurrentRowIndex { get { return currentRowIndex; } }
        public int RowCount { get { return rows?.Count ?? 0; } }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public event EventHandler DataSourceRowChanged;

        public object GetCurrentRow() { return currentRow; }
        public new object GetCurrentColumnValue(string columnName)
        {
            if (currentRow != null) { var v = DataContext.Field(currentRow, columnName); if (v != null) return v; }
            var parent = Parent == null ? null : Parent.Report;
            return parent != null && parent != this ? parent.GetCurrentColumnValue(columnName) : null;
        }

        /// <summary>Prints the bands in page order; the detail band and detail reports once per row of the data source (once with no row when there is no data source).</summary>
        internal void PrintBands(DataContext data)
        {
            if (DataSource == null && this is DetailReportBand && data.Row != null && !string.IsNullOrEmpty(DataMember))
                rows = DataContext.Rows(DataContext.Field(data.Row, DataMember.Substring(DataMember.LastIndexOf('.') + 1)), null);
            else
                rows = DataContext.Rows(DataSource, DataMember);
            var outerRow = data.Row;
            Print(BandKind.TopMargin, data);
            Print(BandKind.ReportHeader, data);
            Print(BandKind.PageHeader, data);
            PrintGroups(BandKind.GroupHeader, data, false);
            int n = rows == null ? (this is DetailReportBand ? 0 : 1) : rows.Count;
            for (int i = 0; i < n; i++)
            {
                currentRowIndex = i;
                currentRow = rows == null ? null : rows[i];
                data.Row = currentRow ?? outerRow;
                DataSourceRowChanged?.Invoke(this, EventArgs.Empty);
                Print(BandKind.Detail, data);
                foreach (var b in Bands)
                {
                    var dr = b as DetailReportBand;
                    if (dr != null && dr.Visible) dr.PrintTo(Band.CurrentPage(data), data);
                }
            }
            data.Row = outerRow;
            PrintGroups(BandKind.GroupFooter, data, true);
            Print(BandKind.ReportFooter, data);
            Print(BandKind.PageFooter, data);
            Print(BandKind.BottomMargin, data);
        }

        private void Print(BandKind kind, DataContext data)
        {
            foreach (var b in Bands) if (b.BandKind == kind) b.PrintTo(Band.CurrentPage(data), data);
        }

        private void PrintGroups(BandKind kind, DataContext data, bool innerFirst)
        {
            var list = new System.Collections.Generic.List<GroupBand>();
            foreach (var b in Bands) { var g = b as GroupBand; if (g != null && g.BandKind == kind) list.Add(g); }
            // level 0 is nearest the detail: headers print outermost first, footers innermost first
            list.Sort((a, b) => innerFirst ? a.Level.CompareTo(b.Level) : b.Level.CompareTo(a.Level));
            foreach (var g in list) g.PrintTo(Band.CurrentPage(data), data);
        }
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
        public int DetailCount { get; set; }
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public bool BlankDetailCount { get; set; }
    }
}
