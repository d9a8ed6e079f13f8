// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XtraReportBase: a report or detail report: bands, data source and data member; prints its bands once, then its detail once per data row.
using System;
using System.Collections;
using System.Collections.Generic;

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
        /// <summary>
        /// Stored only: PrintBands never reads FilterString, so every row of the data source prints
        /// here, whereas DevExpress leaves out the rows that do not match the filter.
        /// </summary>
        public string FilterString { get; set; }
        public int CurrentRowIndex { get { return currentRowIndex; } }
        public int RowCount { get { return rows?.Count ?? 0; } }
        /// <summary>
        /// PrintBands reads none of these options, so changing them has no effect here, whereas
        /// DevExpress uses them to decide whether and how often the detail prints when there is no
        /// data or the data is empty.
        /// </summary>
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        /// <summary>
        /// Raised with EventArgs.Empty, so a handler must read the row through GetCurrentRow or
        /// CurrentRowIndex, whereas DevExpress passes event arguments that carry the current row.
        /// </summary>
        public event EventHandler DataSourceRowChanged;

        public object GetCurrentRow() { return currentRow; }

        /// <summary>A report's controls stand in its bands, so they are searched too.</summary>
        public new XRControl FindControl(string name, bool ignoreCase)
        {
            var found = base.FindControl(name, ignoreCase);
            foreach (Band b in Bands)
                found = found ?? (string.Equals(b.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) ? b : b.FindControl(name, ignoreCase));
            return found;
        }
        public new object GetCurrentColumnValue(string columnName)
        {
            if (currentRow != null) { var v = DataContext.Field(currentRow, columnName); if (v != null) return v; }
            var parent = Parent == null ? null : Parent.Report;
            return parent != null && parent != this ? parent.GetCurrentColumnValue(columnName) : null;
        }

        /// <summary>Prints the bands in page order; the detail band and detail reports once per row of the data source (once with no row when there is no data source). Rows are sorted by the group headers' fields; a header prints where its group starts and the footer of the same level where it ends.</summary>
        internal void PrintBands(DataContext data)
        {
            if (DataSource == null && this is DetailReportBand && data.Row != null && !string.IsNullOrEmpty(DataMember))
                rows = DataContext.Rows(DataContext.Field(data.Row, DataMember.Substring(DataMember.LastIndexOf('.') + 1)), null);
            else
                rows = DataContext.Rows(DataSource, DataMember);
            var groups = new List<GroupHeaderBand>();
            foreach (var b in Bands) { var h = b as GroupHeaderBand; if (h != null && h.GroupFields.Count > 0) groups.Add(h); }
            groups.Sort((a, b) => b.Level.CompareTo(a.Level)); // outermost first
            if (rows != null && groups.Count > 0) rows = SortedByGroups(rows, groups);
            var outerRow = data.Row;
            var outerAll = data.AllRows;
            data.AllRows = rows;
            data.GroupRows = rows;
            Print(BandKind.TopMargin, data);
            Print(BandKind.ReportHeader, data);
            // Margins, page header and page footer print once per call, around all the rows,
            // whereas DevExpress prints them on every page.
            Print(BandKind.PageHeader, data);
            PrintGroups(BandKind.GroupHeader, data, false, groups);
            int n = rows == null ? (this is DetailReportBand ? 0 : 1) : rows.Count;
            var groupRows = new List<object>[groups.Count];
            for (int i = 0; i < n; i++)
            {
                currentRowIndex = i;
                currentRow = rows == null ? null : rows[i];
                int changed = i == 0 ? 0 : FirstChangedGroup(groups, rows[i - 1], currentRow);
                if (i > 0) CloseGroups(groups, changed, groupRows, data, rows[i - 1]);
                data.Row = currentRow ?? outerRow;
                for (int g = changed; g < groups.Count; g++)
                {
                    groupRows[g] = GroupOf(rows, i, groups, g);
                    data.GroupRows = groupRows[g];
                    groups[g].PrintTo(Band.CurrentPage(data), data);
                }
                data.GroupRows = groups.Count > 0 ? groupRows[groups.Count - 1] : rows;
                DataSourceRowChanged?.Invoke(this, EventArgs.Empty);
                Print(BandKind.Detail, data);
                foreach (var b in Bands)
                {
                    var dr = b as DetailReportBand;
                    if (dr != null && dr.Visible) dr.PrintTo(Band.CurrentPage(data), data);
                }
            }
            if (n > 0 && rows != null) CloseGroups(groups, 0, groupRows, data, rows[n - 1]);
            // the footers' bound fields show the last row, as a footer under the rows does
            data.Row = n > 0 && rows != null ? rows[n - 1] : outerRow;
            data.GroupRows = rows;
            PrintGroups(BandKind.GroupFooter, data, true, groups);
            Print(BandKind.ReportFooter, data);
            Print(BandKind.PageFooter, data);
            Print(BandKind.BottomMargin, data);
            data.Row = outerRow;
            data.AllRows = outerAll;
        }

        private static IList SortedByGroups(IList rows, List<GroupHeaderBand> groups)
        {
            var list = new List<object>();
            foreach (var r in rows) list.Add(r);
            var keyed = new List<KeyValuePair<int, object>>();
            for (int i = 0; i < list.Count; i++) keyed.Add(new KeyValuePair<int, object>(i, list[i]));
            keyed.Sort((x, y) =>
            {
                foreach (var g in groups)
                    foreach (var f in g.GroupFields)
                    {
                        if (f.SortOrder == XRColumnSortOrder.None) continue;
                        int c = Comparer.Default.Compare(Key(x.Value, f.FieldName), Key(y.Value, f.FieldName));
                        if (c != 0) return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                    }
                return x.Key.CompareTo(y.Key);
            });
            var sorted = new ArrayList();
            foreach (var kv in keyed) sorted.Add(kv.Value);
            return sorted;
        }

        private static object Key(object row, string field) { var v = DataContext.Field(row, field); return v is DBNull ? null : v; }

        private static int FirstChangedGroup(List<GroupHeaderBand> groups, object previous, object row)
        {
            for (int g = 0; g < groups.Count; g++)
                foreach (var f in groups[g].GroupFields)
                    if (!Equals(Key(previous, f.FieldName), Key(row, f.FieldName))) return g;
            return groups.Count;
        }

        /// <summary>The rows of group level g that starts at row i.</summary>
        private static List<object> GroupOf(IList rows, int i, List<GroupHeaderBand> groups, int g)
        {
            var list = new List<object> { rows[i] };
            for (int k = i + 1; k < rows.Count; k++)
            {
                int changed = FirstChangedGroup(groups, rows[k - 1], rows[k]);
                if (changed <= g) break;
                list.Add(rows[k]);
            }
            return list;
        }

        private void CloseGroups(List<GroupHeaderBand> groups, int from, List<object>[] groupRows, DataContext data, object lastRow)
        {
            data.Row = lastRow;
            for (int g = groups.Count - 1; g >= from; g--)
            {
                data.GroupRows = groupRows[g];
                foreach (var b in Bands)
                {
                    var f = b as GroupFooterBand;
                    if (f != null && f.Level == groups[g].Level) f.PrintTo(Band.CurrentPage(data), data);
                }
            }
        }

        private void Print(BandKind kind, DataContext data)
        {
            foreach (var b in Bands) if (b.BandKind == kind) b.PrintTo(Band.CurrentPage(data), data);
        }

        /// <summary>Group bands that are not printed per group (headers without fields, footers of no such header): once before, or after, all rows.</summary>
        private void PrintGroups(BandKind kind, DataContext data, bool innerFirst, List<GroupHeaderBand> grouped)
        {
            var list = new List<GroupBand>();
            foreach (var b in Bands)
            {
                var g = b as GroupBand;
                if (g == null || g.BandKind != kind || grouped.Exists(h => h == g || h.Level == g.Level)) continue;
                list.Add(g);
            }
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
