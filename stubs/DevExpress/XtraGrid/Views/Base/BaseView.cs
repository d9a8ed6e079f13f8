// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.BaseView: the base of a grid's views; it belongs to one grid and raises the user's mouse and key events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        private int updateLock, dataLock;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public int ViewCaptionHeight { get; set; } = -1;
        public string PaintStyleName { get; set; }
        /// <summary>
        /// These are fixed at false and null here, so no view of this stub counts as a detail view.
        /// In DevExpress, a view shown under a master row reports true and has its master as its
        /// parent view.
        /// </summary>
        public bool IsDetailView => false;
        public bool IsFocusedView => grid != null && grid.MainView == this;
        public BaseView ParentView => null;
        /// <summary>Attaches the view to a grid (one of its views); the grid's MainView alone decides what it shows.</summary>
        public GridControl GridControl { get => grid; set { if (value == null) grid = null; else if (!value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); else AttachTo(value); } }
        public GridControl BaseGridControl => grid;
        public object DataSource => grid?.DataSource;
        public virtual bool IsEditing => false;

        internal virtual void AttachTo(GridControl g) { grid = g; }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);

        /// <summary>Holds back painting only: the rows still follow the data source until EndUpdate repaints.</summary>
        public virtual void BeginUpdate() { updateLock++; }
        public virtual void EndUpdate() { if (updateLock > 0 && --updateLock == 0) RefreshData(); }
        public virtual void BeginDataUpdate() { dataLock++; }
        public virtual void EndDataUpdate() { if (dataLock > 0 && --dataLock == 0) RefreshData(); }
        public void BeginInit() { BeginDataUpdate(); }
        public void EndInit() { EndDataUpdate(); }
        protected bool Locked => updateLock > 0 || dataLock > 0;
        protected bool DataLocked => dataLock > 0;
        public virtual void RefreshData() { }
        public virtual int RowCount => 0;
        public virtual object GetRow(int rowHandle) => null;
        /// <summary>The view's filter as text.</summary>
        public virtual string FilterString => "";
        public virtual void LayoutChanged() { }
        public void Invalidate() { grid?.Invalidate(true); }
        public void Focus() { grid?.Focus(); }
        /// <summary>
        /// This has an empty body in the stub. In DevExpress it finishes the view's initialization
        /// at once.
        /// </summary>
        public void ForceInitialize() { }
        public bool IsVisible => grid != null && grid.Visible;

        // The spreadsheet and text exports write the shown rows (see ColumnView); the preview, print
        // and document exports (PDF, RTF, DOC, DOCX, HTML) go through the printing stand-in, which
        // writes the document's texts.
        protected virtual void ExportRows(string filePath, System.IO.Stream stream, bool spreadsheet) { }
        public void ShowPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.ShowPreview(); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.Print(); }
        public void PrintDialog() { Print(); }
        public void ExportToXls(string filePath) { ExportRows(filePath, null, true); }
        /// <summary>
        /// Here the options argument of every export overload is ignored, and the call takes the
        /// same path as the overload without it. DevExpress applies the options to the written
        /// file.
        /// </summary>
        public void ExportToXls(string filePath, object options) { ExportRows(filePath, null, true); }
        public void ExportToXls(System.IO.Stream stream) { ExportRows(null, stream, true); }
        public void ExportToXls(System.IO.Stream stream, object options) { ExportRows(null, stream, true); }
        public void ExportToXlsx(string filePath) { ExportRows(filePath, null, true); }
        public void ExportToXlsx(string filePath, object options) { ExportRows(filePath, null, true); }
        public void ExportToXlsx(System.IO.Stream stream) { ExportRows(null, stream, true); }
        public void ExportToXlsx(System.IO.Stream stream, object options) { ExportRows(null, stream, true); }
        public void ExportToPdf(string filePath) { Dokument().ExportToPdf(filePath); }
        public void ExportToPdf(string filePath, object options) { Dokument().ExportToPdf(filePath); }
        public void ExportToPdf(System.IO.Stream stream) { Dokument().ExportToPdf(stream); }
        public void ExportToPdf(System.IO.Stream stream, object options) { Dokument().ExportToPdf(stream); }
        public void ExportToCsv(System.IO.Stream stream) { ExportRows(null, stream, false); }
        public void ExportToCsv(System.IO.Stream stream, object options) { ExportRows(null, stream, false); }
        public void ExportToDocx(System.IO.Stream stream) { Dokument().ExportToDocx(stream); }
        public void ExportToRtf(System.IO.Stream stream) { Dokument().ExportToRtf(stream); }
        public void ExportToCsv(string filePath) { ExportRows(filePath, null, false); }
        public void ExportToCsv(string filePath, object options) { ExportRows(filePath, null, false); }
        public void ExportToText(string filePath) { ExportRows(filePath, null, false); }
        public void ExportToText(string filePath, object options) { ExportRows(filePath, null, false); }
        public void ExportToRtf(string filePath) { Dokument().ExportToRtf(filePath); }
        public void ExportToRtf(string filePath, object options) { Dokument().ExportToRtf(filePath); }
        /// <summary>
        /// The DOC target gets the RTF export here. DevExpress writes a Word document in DOC
        /// format.
        /// </summary>
        public void ExportToDoc(string filePath) { Dokument().ExportToRtf(filePath); }
        public void ExportToDoc(string filePath, object options) { Dokument().ExportToRtf(filePath); }
        public void ExportToDocx(string filePath) { Dokument().ExportToDocx(filePath); }
        public void ExportToDocx(string filePath, object options) { Dokument().ExportToDocx(filePath); }
        public void ExportToHtml(string filePath) { Dokument().ExportToHtml(filePath); }
        public void Export(DevExpress.XtraPrinting.ExportTarget target, string filePath)
        {
            switch (target)
            {
                case DevExpress.XtraPrinting.ExportTarget.Xls: case DevExpress.XtraPrinting.ExportTarget.Xlsx: ExportRows(filePath, null, true); break;
                case DevExpress.XtraPrinting.ExportTarget.Csv: case DevExpress.XtraPrinting.ExportTarget.Text: ExportRows(filePath, null, false); break;
                case DevExpress.XtraPrinting.ExportTarget.Rtf: ExportToRtf(filePath); break;
                case DevExpress.XtraPrinting.ExportTarget.Docx: ExportToDocx(filePath); break;
                case DevExpress.XtraPrinting.ExportTarget.Html: case DevExpress.XtraPrinting.ExportTarget.Mht: ExportToHtml(filePath); break;
                // Every target not listed above, such as Image, writes a PDF here. DevExpress
                // writes each target in its own format.
                default: ExportToPdf(filePath); break;
            }
        }
        /// <summary>
        /// The options are ignored here. DevExpress applies them to the export.
        /// </summary>
        public void Export(DevExpress.XtraPrinting.ExportTarget target, string filePath, DevExpress.XtraPrinting.ExportOptionsBase options) { Export(target, filePath); }

        /// <summary>The view's printed document (caption, visible columns, rows, footer), as its preview shows it.</summary>
        private DevExpress.XtraPrinting.PrintingSystemBase Dokument() => DevExpress.XtraPrinting.PrintableComponentLinkBase.Dokument(this);

        // Layouts: the column view writes and reads its columns' visible state.
        public virtual void SaveLayoutToXml(string xmlFile) { }
        public virtual void SaveLayoutToXml(string xmlFile, object options) { SaveLayoutToXml(xmlFile); }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }
        public virtual void RestoreLayoutFromXml(string xmlFile, object options) { RestoreLayoutFromXml(xmlFile); }
        public virtual void SaveLayoutToStream(System.IO.Stream stream) { }
        public virtual void SaveLayoutToStream(System.IO.Stream stream, object options) { SaveLayoutToStream(stream); }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream, object options) { RestoreLayoutFromStream(stream); }
        public virtual void SaveLayoutToRegistry(string path) { }
        public virtual void SaveLayoutToRegistry(string path, object options) { SaveLayoutToRegistry(path); }
        public virtual void RestoreLayoutFromRegistry(string path) { }
        public virtual void RestoreLayoutFromRegistry(string path, object options) { RestoreLayoutFromRegistry(path); }
        public virtual void RestoreDefaultLayout() { }
    }
}
