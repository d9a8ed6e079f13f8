// Stand-in for the DevExpress type DevExpress.XtraGrid.GridControl: a control showing the rows of its data source through its main view, drawn as a table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly GridTable Table;
        /// <summary>The footer line: the visible columns' summaries.</summary>
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>The find panel: its text filters the rows of the main view.</summary>
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };

        /// <summary>Shows the summaries of the main view's visible columns under the rows (when the view shows its footer).</summary>
        internal void UpdateFooter(ColumnView view)
        {
            var gv = view as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gv == null || !ReferenceEquals(view, mainView)) return;
            if (!gv.OptionsView.ShowFooter) { Footer.Visible = false; return; }
            var parts = new System.Collections.Generic.List<string>();
            foreach (var c in gv.VisibleColumns)
                foreach (var item in c.Summary)
                {
                    if (item.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                    string text = gv.FooterText(c, item);
                    if (!string.IsNullOrEmpty(text)) parts.Add(text);
                }
            Footer.Text = string.Join("     ", parts);
            Footer.Visible = true;
        }
        /// <summary>The auto filter row: a box over each visible column; its text filters the rows by that column.</summary>
        internal readonly Panel FilterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        private readonly System.Collections.Generic.Dictionary<DevExpress.XtraGrid.Columns.GridColumn, TextBox> filterBoxes = new System.Collections.Generic.Dictionary<DevExpress.XtraGrid.Columns.GridColumn, TextBox>();
        internal void LayoutFilterRow(ColumnView view, System.Collections.Generic.IList<DevExpress.XtraGrid.Columns.GridColumn> columns)
        {
            var gv = view as DevExpress.XtraGrid.Views.Grid.GridView;
            FilterRow.Visible = gv != null && gv.OptionsView.ShowAutoFilterRow;
            if (!FilterRow.Visible) return;
            foreach (var gone in filterBoxes.Keys.Where(c => !columns.Contains(c)).ToList()) { FilterRow.Controls.Remove(filterBoxes[gone]); filterBoxes[gone].Dispose(); filterBoxes.Remove(gone); }
            for (int i = 0; i < columns.Count; i++)
            {
                var c = columns[i];
                if (!filterBoxes.TryGetValue(c, out var box))
                {
                    box = new TextBox { Text = view.GetAutoFilterText(c) };
                    box.TextChanged += (s, e) => view.SetAutoFilterValue(c, box.Text);
                    filterBoxes[c] = box;
                    FilterRow.Controls.Add(box);
                }
                var r = Table.GetColumnDisplayRectangle(i, false);
                box.Visible = r.Width > 0 && c.OptionsFilter.AllowFilter;
                box.SetBounds(Table.Left + r.X, 0, r.Width, FilterRow.Height);
            }
        }

        internal void ShowFindPanel(bool show) { FindBox.Visible = show; if (show) FindBox.Focus(); }
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int updateLock;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Table = new GridTable(this) { Dock = DockStyle.Fill };
            Controls.Add(Table);
            Controls.Add(Footer);
            Controls.Add(FilterRow);
            Controls.Add(FindBox);
            FindBox.TextChanged += (s, e) => (mainView as ColumnView)?.ApplyFindFilter(FindBox.Text);
            FindBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { FindBox.Text = ""; if (!((mainView as ColumnView)?.OptionsFind.AlwaysVisible ?? false)) FindBox.Visible = false; Table.Focus(); } };
        }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshDataSource(); } }
        /// <summary>The view whose rows and columns the control shows.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { value.AttachTo(this); if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                RefreshDataSource();
            }
        }
        public BaseView DefaultView => MainView;
        /// <summary>
        /// The setter ignores its value and the getter always gives MainView in this stub, unlike
        /// DevExpress, where FocusedView can be set and can be a detail view.
        /// </summary>
        public BaseView FocusedView { get => MainView; set { } }
        public void SaveLayoutToStream(System.IO.Stream stream) { MainView?.SaveLayoutToStream(stream); }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public object MenuManager { get; set; }
        public object ExternalRepository { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.Export.ExportType ExportMode { get; set; }

        public void BeginUpdate() { updateLock++; }
        public void EndUpdate() { if (updateLock > 0 && --updateLock == 0) RefreshDataSource(); }
        public void BeginInit() { updateLock++; }
        public void EndInit() { EndUpdate(); }
        public void ForceInitialize() { forced = true; RefreshDataSource(); }
        private bool forced;
        /// <summary>Columns are made from the data source only once the grid is created (or forced), not while the designer code is still adding them.</summary>
        internal bool Initialized => forced || IsHandleCreated;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (mainView is ColumnView cv && cv.Columns.Count == 0) RefreshDataSource(); }
        /// <summary>Reads the data source again into the main view and redraws the rows.</summary>
        public void RefreshDataSource() { if (updateLock == 0 && mainView is ColumnView cv) cv.RefreshData(); }
        public void RefreshData() { RefreshDataSource(); }
        public bool ShowDesignerView { get; set; }

        internal IList GetList()
        {
            if (dataSource == null) return null;
            try { return ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember) as IList; }
            catch (ArgumentException) { return ListBindingHelper.GetList(dataSource) as IList; }
        }

        internal bool Updating => updateLock > 0;

        // The user's actions on the table are the grid's own events too.
        internal void RaiseClickFromTable(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }
        internal void RaiseDoubleClickFromTable(MouseEventArgs e) { OnDoubleClick(e); OnMouseDoubleClick(e); }
        internal void RaiseKeyDownFromTable(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyUpFromTable(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseKeyPressFromTable(KeyPressEventArgs e) { OnKeyPress(e); }

        // Preview and print show the main view's rows (see BaseView).
        public void ShowPrintPreview() { MainView?.ShowPrintPreview(); }
        /// <summary>
        /// This stub shows the same preview as ShowPrintPreview, unlike DevExpress, which shows it
        /// in a ribbon-style preview window.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { MainView?.Print(); }
        /// <summary>
        /// This stub prints at once with no dialog, unlike DevExpress, where PrintDialog first
        /// shows a print dialog.
        /// </summary>
        public void PrintDialog() { Print(); }
        /// <summary>Without a path: asks where to save (a save dialog with the format's filter), then exports there; nothing when cancelled.</summary>
        public void ExportToXls() { ExportZPytaniem("xls", ExportToXls); }
        public void ExportToXlsx() { ExportZPytaniem("xlsx", ExportToXlsx); }
        private static void ExportZPytaniem(string rozszerzenie, Action<string> eksport)
        {
            using (var okno = new SaveFileDialog { Filter = rozszerzenie.ToUpperInvariant() + " (*." + rozszerzenie + ")|*." + rozszerzenie })
                if (okno.ShowDialog() == DialogResult.OK) eksport(okno.FileName);
        }
        public void ExportToXls(string filePath) { MainView?.ExportToXls(filePath); }
        /// <summary>
        /// In this stub, this overload and each other path overload below that takes options ignore
        /// the options argument and export as without it, unlike DevExpress, which applies the
        /// export options it is given.
        /// </summary>
        public void ExportToXls(string filePath, object options) { MainView?.ExportToXls(filePath); }
        /// <summary>
        /// In this stub, this and each other export to a Stream do nothing and write no bytes,
        /// unlike DevExpress, which writes the export into the stream.
        /// </summary>
        public void ExportToXls(System.IO.Stream stream) { }
        public void ExportToXls(System.IO.Stream stream, object options) { }
        public void ExportToXlsx(string filePath) { MainView?.ExportToXlsx(filePath); }
        public void ExportToXlsx(string filePath, object options) { MainView?.ExportToXlsx(filePath); }
        public void ExportToXlsx(System.IO.Stream stream) { }
        public void ExportToXlsx(System.IO.Stream stream, object options) { }
        public void ExportToPdf(string filePath) { MainView?.ExportToPdf(filePath); }
        public void ExportToPdf(string filePath, object options) { MainView?.ExportToPdf(filePath); }
        public void ExportToPdf(System.IO.Stream stream) { }
        public void ExportToCsv(string filePath) { MainView?.ExportToCsv(filePath); }
        public void ExportToCsv(string filePath, object options) { MainView?.ExportToCsv(filePath); }
        public void ExportToText(string filePath) { MainView?.ExportToText(filePath); }
        public void ExportToText(string filePath, object options) { MainView?.ExportToText(filePath); }
        public void ExportToRtf(string filePath) { MainView?.ExportToRtf(filePath); }
        public void ExportToRtf(string filePath, object options) { MainView?.ExportToRtf(filePath); }
        public void ExportToDoc(string filePath) { MainView?.ExportToDoc(filePath); }
        public void ExportToDoc(string filePath, object options) { MainView?.ExportToDoc(filePath); }
        public void ExportToDocx(string filePath) { MainView?.ExportToDocx(filePath); }
        public void ExportToDocx(string filePath, object options) { MainView?.ExportToDocx(filePath); }
        /// <summary>
        /// ExportToHtml and ExportToMht to a file do nothing in this stub and create no file,
        /// unlike DevExpress, which writes the HTML or MHT export to that path.
        /// </summary>
        public void ExportToHtml(string filePath) { }
        public void ExportToMht(string filePath) { }
        public void ExportToPdf(System.IO.Stream stream, object options) { }
        public void ExportToCsv(System.IO.Stream stream) { }
        public void ExportToCsv(System.IO.Stream stream, object options) { }
        public void ExportToRtf(System.IO.Stream stream) { }
        public void ExportToRtf(System.IO.Stream stream, object options) { }
        public void ExportToDocx(System.IO.Stream stream) { }
        public void ExportToDocx(System.IO.Stream stream, object options) { }
        public void ExportToDoc(System.IO.Stream stream) { }
        public void ExportToDoc(System.IO.Stream stream, object options) { }
        public void ExportToText(System.IO.Stream stream) { }
        public void ExportToText(System.IO.Stream stream, object options) { }
        public void ExportToHtml(System.IO.Stream stream) { }
        public void ExportToHtml(System.IO.Stream stream, object options) { }

        public void RestoreLayoutFromXml(string xmlFile) { MainView?.RestoreLayoutFromXml(xmlFile); }
        public void SaveLayoutToXml(string xmlFile) { MainView?.SaveLayoutToXml(xmlFile); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var v in ViewCollection.ToList()) v.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The views a grid holds.</summary>
    public class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        private readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item?.AttachTo(grid);
        }
    }
}
