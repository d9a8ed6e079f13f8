// Stand-in for the DevExpress type DevExpress.XtraPivotGrid.PivotGridControl: a pivot grid laid out as a plain table: one line per combination of its row- and column-area fields' values, with its data-area fields summed up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Lays its fields out as a flat read-only table rather than a cross-tab: the row- and
    /// column-area fields together form each line's key, lines are sorted by those keys, and each
    /// data-area field gets one column holding its summary over that line's source rows. No totals,
    /// grand totals or filtering are shown, and LayoutRows runs again whenever RefreshData is
    /// called while no update lock is held.
    /// </summary>
    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };
        private object dataSource;
        private string dataMember = "";
        private int updateLock;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Controls.Add(table);
        }

        public PivotGridFieldCollection Fields { get; }
        /// <summary>The rows laid out; a list that tells its changes (a reloaded collection) is laid out again.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= SourceListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += SourceListChanged;
                RefreshData();
            }
        }
        private void SourceListChanged(object sender, ListChangedEventArgs e) => RefreshData();
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshData(); } }
        public object MenuManager { get; set; }
        /// <summary>
        /// The option and appearance objects are only held; neither laying out nor printing reads
        /// any of them.
        /// </summary>
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public PivotGridOptionsFilter OptionsFilter { get; } = new PivotGridOptionsFilter();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsBar OptionsBar { get; } = new PivotGridOptionsBar();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridAppearances AppearancePrint { get; } = new PivotGridAppearances();
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;

        public void BeginUpdate() { updateLock++; }
        public void EndUpdate() { if (updateLock > 0 && --updateLock == 0) RefreshData(); }
        public void BeginInit() { updateLock++; }
        public void EndInit() { EndUpdate(); }
        public void RefreshData() { if (updateLock == 0) LayoutRows(); }
        public void ReloadData() => RefreshData();
        /// <summary>
        /// Creates no fields from the data source here, unlike DevExpress, which adds one field per
        /// data source column.
        /// </summary>
        public void RetrieveFields() { }
        public void BestFit() { table.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        /// <summary>
        /// Sizes every column, not only the given field's.
        /// </summary>
        public void BestFit(PivotGridField field) => BestFit();
        /// <summary>
        /// Expanding and collapsing do nothing, since the table has no levels to fold.
        /// </summary>
        public void CollapseAll() { }
        public void ExpandAll() { }
        public void CollapseAllRows() { }
        public void ExpandAllRows() { }
        public void CollapseAllColumns() { }
        public void ExpandAllColumns() { }

        /// <summary>The lines as laid out: each one the grouping values and the summed data values.</summary>
        public int RowCount => table.RowCount;
        public int ColumnCount => table.ColumnCount;
        public string GetCellText(int column, int row) => Convert.ToString(table[column, row].Value);

        private List<PivotGridField> InArea(PivotArea area) => Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ToList();

        internal void LayoutRows()
        {
            table.Rows.Clear();
            table.Columns.Clear();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember) as IList;
            // Column-area fields become leading columns of the line key here, whereas DevExpress
            // spreads their values across the grid's columns.
            var keys = InArea(PivotArea.RowArea).Concat(InArea(PivotArea.ColumnArea)).ToList();
            var data = InArea(PivotArea.DataArea);
            foreach (var f in keys.Concat(data)) table.Columns.Add(f.Name ?? f.FieldName, f.Caption ?? f.FieldName);
            if (list == null || table.Columns.Count == 0) return;
            var groups = new Dictionary<string, (object[] Key, List<object> Rows, int First)>();
            var order = new List<string>();
            for (int n = 0; n < list.Count; n++)
            {
                object row = list[n];
                // Key values are read raw and the field's GroupInterval is not applied, so dates
                // are not grouped by month or year as DevExpress would group them.
                var key = keys.Select(f => DevExpress.XtraGrid.Views.Base.RowValues.Get(row, f.FieldName)).ToArray();
                string k = string.Join("\u0001", key.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
                if (!groups.TryGetValue(k, out var g)) { g = (key, new List<object>(), n); groups[k] = g; order.Add(k); }
                g.Rows.Add(row);
            }
            IEnumerable<(object[] Key, List<object> Rows, int First)> lines = order.Select(k => groups[k]);
            if (keys.Count > 0)
                lines = lines.OrderBy(l => l, Comparer<(object[] Key, List<object> Rows, int First)>.Create((a, b) =>
                {
                    for (int i = 0; i < keys.Count; i++)
                    {
                        int r;
                        if (keys[i].SortMode == PivotSortMode.Custom && CustomFieldSort != null) { var e = new PivotGridCustomFieldSortEventArgs(keys[i], a.Key[i], b.Key[i], list, a.First, b.First); CustomFieldSort(this, e); r = e.Handled ? e.Result : DevExpress.XtraGrid.Views.Base.ColumnView.CompareValues(a.Key[i], b.Key[i]); }
                        else r = DevExpress.XtraGrid.Views.Base.ColumnView.CompareValues(a.Key[i], b.Key[i]);
                        if (keys[i].SortOrder == DevExpress.Data.PivotGrid.PivotSortOrder.Descending) r = -r;
                        if (r != 0) return r;
                    }
                    return 0;
                }));
            foreach (var line in lines)
            {
                var cells = new List<object>();
                for (int i = 0; i < keys.Count; i++) cells.Add(ValueText(keys[i], line.Key[i]));
                foreach (var f in data) cells.Add(CellText(f, Summary(f, line.Rows)));
                table.Rows.Add(cells.ToArray());
            }
        }

        private string ValueText(PivotGridField f, object v)
        {
            string text = Format(f.ValueFormat, v);
            if (FieldValueDisplayText != null)
            {
                var e = new PivotFieldDisplayTextEventArgs(f, v, text);
                FieldValueDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        private string CellText(PivotGridField f, object v)
        {
            string text = Format(f.CellFormat, v);
            if (CustomCellDisplayText != null)
            {
                var e = new PivotCellDisplayTextEventArgs(f, v, text);
                CustomCellDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        private static string Format(DevExpress.Utils.FormatInfo fmt, object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(fmt.FormatString) && v is IFormattable f)
            {
                try { return fmt.FormatString.Contains("{") ? string.Format(CultureInfo.CurrentCulture, fmt.FormatString, v) : f.ToString(fmt.FormatString, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            if (v is DateTime d && d.TimeOfDay == TimeSpan.Zero) return d.ToShortDateString();
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
        private static object Summary(PivotGridField f, List<object> rows)
        {
            var values = rows.Select(r => DevExpress.XtraGrid.Views.Base.RowValues.Get(r, f.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            var numbers = values.Select(v => { try { return (decimal?)Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return null; } }).Where(n => n.HasValue).Select(n => n.Value).ToList();
            switch (f.SummaryType)
            {
                case DevExpress.Data.PivotGrid.PivotSummaryType.Count: return values.Count;
                case DevExpress.Data.PivotGrid.PivotSummaryType.Min: return numbers.Count == 0 ? (object)null : numbers.Min();
                case DevExpress.Data.PivotGrid.PivotSummaryType.Max: return numbers.Count == 0 ? (object)null : numbers.Max();
                case DevExpress.Data.PivotGrid.PivotSummaryType.Average: return numbers.Count == 0 ? (object)null : numbers.Average();
                // Any other summary type falls back to a sum here, unlike DevExpress, which
                // computes each of its summary types.
                default: return numbers.Sum();
            }
        }

        // Preview, print and every export go through the printing stand-in: the document lists the
        // pivot's column headers and its laid-out rows (see PrintRows), and exports write its texts.
        public void ShowPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.ShowPreview(); }
        /// <summary>
        /// Every export overload that takes an options argument ignores it.
        /// </summary>
        public void ExportToXls(System.IO.Stream stream) { Dokument().ExportToXls(stream); }
        public void ExportToXls(System.IO.Stream stream, object options) { Dokument().ExportToXls(stream); }
        public void ExportToXlsx(System.IO.Stream stream) { Dokument().ExportToXlsx(stream); }
        public void ExportToXlsx(System.IO.Stream stream, object options) { Dokument().ExportToXlsx(stream); }
        public void ExportToPdf(System.IO.Stream stream) { Dokument().ExportToPdf(stream); }
        public void ExportToPdf(System.IO.Stream stream, object options) { Dokument().ExportToPdf(stream); }
        public void ExportToCsv(System.IO.Stream stream) { Dokument().ExportToCsv(stream); }
        public void ExportToCsv(System.IO.Stream stream, object options) { Dokument().ExportToCsv(stream); }
        public void ExportToRtf(string filePath, object options) { Dokument().ExportToRtf(filePath); }
        public void ExportToRtf(System.IO.Stream stream) { Dokument().ExportToRtf(stream); }
        public void ExportToRtf(System.IO.Stream stream, object options) { Dokument().ExportToRtf(stream); }
        public void ExportToDocx(string filePath, object options) { Dokument().ExportToDocx(filePath); }
        public void ExportToDocx(System.IO.Stream stream) { Dokument().ExportToDocx(stream); }
        public void ExportToDocx(System.IO.Stream stream, object options) { Dokument().ExportToDocx(stream); }
        public void ExportToDoc(string filePath, object options) { Dokument().ExportToRtf(filePath); }
        public void ExportToDoc(System.IO.Stream stream) { Dokument().ExportToRtf(stream); }
        public void ExportToDoc(System.IO.Stream stream, object options) { Dokument().ExportToRtf(stream); }
        public void ExportToHtml(string filePath, object options) { Dokument().ExportToHtml(filePath); }
        public void ExportToHtml(System.IO.Stream stream) { Dokument().ExportToHtml(stream); }
        public void ExportToHtml(System.IO.Stream stream, object options) { Dokument().ExportToHtml(stream); }
        public void ExportToText(string filePath, object options) { Dokument().ExportToText(filePath); }
        public void ExportToText(System.IO.Stream stream) { Dokument().ExportToText(stream); }
        public void ExportToText(System.IO.Stream stream, object options) { Dokument().ExportToText(stream); }
        public void ShowRibbonPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.ShowPreview(); }
        public void Print() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.Print(); }
        public void PrintDialog() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.Print(); }
        public void ExportToXls(string filePath) { Dokument().ExportToXls(filePath); }
        public void ExportToXls(string filePath, object options) { Dokument().ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { Dokument().ExportToXlsx(filePath); }
        public void ExportToXlsx(string filePath, object options) { Dokument().ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { Dokument().ExportToPdf(filePath); }
        public void ExportToPdf(string filePath, object options) { Dokument().ExportToPdf(filePath); }
        public void ExportToCsv(string filePath) { Dokument().ExportToCsv(filePath); }
        public void ExportToCsv(string filePath, object options) { Dokument().ExportToCsv(filePath); }
        public void ExportToRtf(string filePath) { Dokument().ExportToRtf(filePath); }
        public void ExportToDoc(string filePath) { Dokument().ExportToRtf(filePath); }
        public void ExportToDocx(string filePath) { Dokument().ExportToDocx(filePath); }
        public void ExportToHtml(string filePath) { Dokument().ExportToHtml(filePath); }
        public void ExportToText(string filePath) { Dokument().ExportToText(filePath); }

        private DevExpress.XtraPrinting.PrintingSystemBase Dokument() => DevExpress.XtraPrinting.PrintableComponentLinkBase.Dokument(this);

        /// <summary>Draws the column headers and the laid-out rows, a line each (cells joined by "; ").</summary>
        internal void PrintRows(DevExpress.XtraPrinting.BrickGraphics graph)
        {
            if (updateLock == 0) LayoutRows();
            float y = 0;
            // Prints plain text lines of a fixed 20-unit height and 600-unit width, without the
            // grid's cell borders, lines or appearances.
            graph.DrawString(string.Join("; ", table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)), new System.Drawing.RectangleF(0, y, 600, 20));
            foreach (DataGridViewRow row in table.Rows)
            {
                y += 20;
                graph.DrawString(string.Join("; ", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value, CultureInfo.CurrentCulture))), new System.Drawing.RectangleF(0, y, 600, 20));
            }
        }
        /// <summary>Writes where each field stands (its area, place there and whether shown) to the file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Stores only each field's name, area, index and visibility, far less than a
            // DevExpress layout, which also keeps settings such as sort order and width.
            new System.Xml.Linq.XElement("layout", Fields.Select(f => new System.Xml.Linq.XElement("field", new System.Xml.Linq.XAttribute("name", f.FieldName),
                new System.Xml.Linq.XAttribute("area", f.Area), new System.Xml.Linq.XAttribute("index", f.AreaIndex), new System.Xml.Linq.XAttribute("visible", f.Visible)))).Save(xmlFile);
        }
        /// <summary>Puts the fields the file names where it says and lays the rows out again.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (System.Xml.Linq.XElement e in System.Xml.Linq.XElement.Load(xmlFile).Elements("field"))
            {
                PivotGridField f = Fields[(string)e.Attribute("name")];
                if (f == null) continue;
                f.Area = (PivotArea)Enum.Parse(typeof(PivotArea), (string)e.Attribute("area"));
                f.AreaIndex = (int)e.Attribute("index");
                f.Visible = (bool)e.Attribute("visible");
            }
            RefreshData();
        }
    }

    /// <summary>The fields of a pivot grid.</summary>
    public class PivotGridFieldCollection : System.Collections.ObjectModel.Collection<PivotGridField>
    {
        private readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public PivotGridField this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName) ?? this.FirstOrDefault(f => f.Name == fieldName);
        public PivotGridField GetFieldByName(string name) => this.FirstOrDefault(f => f.Name == name);
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        protected override void InsertItem(int index, PivotGridField item) { base.InsertItem(index, item); item.Owner = owner; }
    }
    public class PivotGridGroupCollection : System.Collections.ObjectModel.Collection<object> { }

    public enum PivotTotalsLocation { Near, Far, Tree }
    public enum PivotRowTotalsLocation { Near, Far, Tree }
    public enum FieldsAreaVisibility { Hidden, Visible }
    public class PivotGridOptionsView
    {
        public bool ShowFilterSeparatorBar { get; set; } = true;
        public bool ShowFilterSeparatorBar3D { get; set; }
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowGrandTotalsForSingleValues { get; set; }
        public bool ShowTotalsForSingleValues { get; set; }
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public PivotTotalsLocation TotalsLocation { get; set; }
        public PivotTotalsLocation ColumnTotalsLocation { get; set; }
        public PivotRowTotalsLocation RowTotalsLocation { get; set; }
        public int RowTreeOffset { get; set; }
        public int RowTreeWidth { get; set; }
        public int ColumnValueLineCount { get; set; } = 1;
        public int RowValueLineCount { get; set; } = 1;
        public DevExpress.Utils.DefaultBoolean ColumnTreeHeaderAutoHeight { get; set; }
        public bool ColumnTreeFillEmptySpace { get; set; }
        public object HeaderFilterButtonShowMode { get; set; }
        public object GroupFieldsInCustomizationWindow { get; set; }
    }
    public class PivotGridOptionsDataField
    {
        public FieldsAreaVisibility Visibility { get; set; } = FieldsAreaVisibility.Visible;
        public PivotDataArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public string Caption { get; set; }
    }
    public enum PivotDataArea { None, ColumnArea, RowArea }
    public class PivotGridOptionsCustomization
    {
        public bool AllowDrag { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowExpand { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowHideFields { get; set; } = true;
        public bool AllowDragInCustomizationForm { get; set; } = true;
        public object CustomizationFormStyle { get; set; }
    }
    public class PivotGridOptionsBehavior
    {
        public bool ApplyBestFitOnFieldDragging { get; set; }
        public bool HorizontalScrolling { get; set; }
        public bool CopyToClipboardWithFieldValues { get; set; }
    }
    public class PivotGridOptionsFilterPopup
    {
        public bool ShowOnlyAvailableItems { get; set; }
        public bool AllowContextMenu { get; set; } = true;
    }
    public class PivotGridOptionsFilter
    {
        public object DefaultFilterEditorView { get; set; }
        public bool ShowOnlyAvailableItems { get; set; }
    }
    public class PivotGridOptionsPrint
    {
        public bool PrintFilterHeaders { get; set; }
        public bool PrintDataHeaders { get; set; }
        public bool PrintColumnHeaders { get; set; } = true;
        public bool PrintRowHeaders { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintAppearance { get; set; }
        public bool AutoColumnWidth { get; set; }
    }
    public class PivotGridOptionsChartDataSource
    {
        public bool ProvideColumnGrandTotals { get; set; }
        public bool ProvideRowGrandTotals { get; set; }
        public bool ProvideDataByColumns { get; set; } = true;
    }
    /// <summary>Settings of the pivot grid's customization bar (held).</summary>
    public class PivotGridOptionsBar
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
    }
    public class PivotGridAppearances
    {
        public DevExpress.Utils.AppearanceObject Cell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FieldValue { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FieldHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TotalCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GrandTotalCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Lines { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DataHeaderArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ColumnHeaderArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject RowHeaderArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FilterHeaderArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Value => FieldValue;
    }
}
