// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintingSystemBase: holds a document's pages, page settings, export options and its services (an error container); printing and export are a plain stand-in.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.XtraReports.Diagnostics;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        readonly ServiceContainer services = new ServiceContainer();
        public PrintingSystemBase() { services.AddService(typeof(IErrorContainer), new ErrorContainer()); Document = new Document(this); PageSettings = new XtraPageSettingsBase(this); ExportOptions = new ExportOptions(); Graph = new BrickGraphics(this); }

        public Document Document { get; private set; }
        public PageList Pages { get { return Document.Pages; } }
        public XtraPageSettingsBase PageSettings { get; private set; }
        public ExportOptions ExportOptions { get; private set; }
        public BrickGraphics Graph { get; private set; }
        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public Margins PageMargins { get { return PageSettings.Margins; } }
        public PageWatermark Watermark { get; } = new PageWatermark();

        public event PrintDocumentEventHandler StartPrint;
        public event EventHandler EndPrint;
        public event ChangeEventHandler AfterChange;
        public event EventHandler BeforeBuildPages;
        public event EventHandler AfterBuildPages;

        /// <summary>A service the printing system holds (its error container), else its site's.</summary>
        public T GetService<T>() where T : class { return GetService(typeof(T)) as T; }
        protected override object GetService(Type service) { return services.GetService(service) ?? base.GetService(service); }
        public virtual void ClearContent() { Document.Clear(); }
        /// <summary>
        /// Runs no command in this stub, unlike the library's printing system, which carries out
        /// the given command (printing, exporting, zooming and so on).
        /// </summary>
        public void ExecCommand(PrintingSystemCommand command) { }
        public void ExecCommand(PrintingSystemCommand command, object[] args) { }

        internal void RaiseAfterChange(string eventName) { AfterChange?.Invoke(this, new ChangeEventArgs(eventName)); }
        internal void RaiseBuildPages(bool after) { (after ? AfterBuildPages : BeforeBuildPages)?.Invoke(this, EventArgs.Empty); }

        /// <summary>Stand-in for sending the pages to a printer: raises StartPrint and EndPrint; no page leaves the machine.</summary>
        public virtual void Print() { Print(null); }
        public virtual void Print(string printerName)
        {
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));
            }
            EndPrint?.Invoke(this, EventArgs.Empty);
        }

        // Export stand-ins: the file receives the document's texts, page by page.
        public void ExportToPdf(string path) { WriteText(path); }
        /// <summary>
        /// The options argument is ignored here and in each overload below that takes one, unlike
        /// the library, which applies them to the exported file.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options) { WriteText(path); }
        public void ExportToPdf(Stream stream) { WriteText(stream); }
        public void ExportToPdf(Stream stream, PdfExportOptions options) { WriteText(stream); }
        public void ExportToXls(string path) { WriteText(path); }
        public void ExportToXls(string path, XlsExportOptions options) { WriteText(path); }
        public void ExportToXls(Stream stream) { WriteText(stream); }
        public void ExportToXls(Stream stream, XlsExportOptions options) { WriteText(stream); }
        public void ExportToXlsx(string path) { WriteText(path); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { WriteText(path); }
        public void ExportToXlsx(Stream stream) { WriteText(stream); }
        public void ExportToXlsx(Stream stream, XlsxExportOptions options) { WriteText(stream); }
        public void ExportToDocx(string path) { WriteText(path); }
        public void ExportToDocx(string path, DocxExportOptions options) { WriteText(path); }
        public void ExportToDocx(Stream stream) { WriteText(stream); }
        public void ExportToDocx(Stream stream, DocxExportOptions options) { WriteText(stream); }
        public void ExportToRtf(string path) { WriteText(path); }
        public void ExportToRtf(string path, RtfExportOptions options) { WriteText(path); }
        public void ExportToRtf(Stream stream) { WriteText(stream); }
        public void ExportToRtf(Stream stream, RtfExportOptions options) { WriteText(stream); }
        public void ExportToCsv(string path) { WriteText(path); }
        public void ExportToCsv(string path, CsvExportOptions options) { WriteText(path); }
        public void ExportToCsv(Stream stream) { WriteText(stream); }
        public void ExportToCsv(Stream stream, CsvExportOptions options) { WriteText(stream); }
        public void ExportToText(string path) { WriteText(path); }
        public void ExportToText(string path, TextExportOptions options) { WriteText(path); }
        public void ExportToText(Stream stream) { WriteText(stream); }
        public void ExportToText(Stream stream, TextExportOptions options) { WriteText(stream); }
        public void ExportToHtml(string path) { WriteText(path); }
        public void ExportToHtml(string path, HtmlExportOptions options) { WriteText(path); }
        public void ExportToHtml(Stream stream) { WriteText(stream); }
        public void ExportToHtml(Stream stream, HtmlExportOptions options) { WriteText(stream); }
        public void ExportToMht(string path) { WriteText(path); }
        public void ExportToDoc(string path) { WriteText(path); }
        public void ExportToDoc(string path, DocExportOptions options) { WriteText(path); }
        public void ExportToDoc(Stream stream, DocExportOptions options) { WriteText(stream); }
        public void ExportToImage(string path) { WriteText(path); }
        public void ExportToImage(Stream stream) { WriteText(stream); }
        public void ExportToImage(string path, ImageExportOptions options) { WriteText(path); }
        public void ExportToImage(Stream stream, ImageExportOptions options) { WriteText(stream); }

        public void WriteText(string path) { using (var fs = File.Create(path)) WriteText(fs); }
        public void WriteText(Stream stream)
        {
            var bytes = Encoding.UTF8.GetBytes(Document.GetText());
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; private set; }
    }

    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(string eventName) { EventName = eventName; }
        public string EventName { get; private set; }
        /// <summary>
        /// Always null in this stub, unlike the library, which returns the value the change event
        /// carries under that name.
        /// </summary>
        public object ValueOf(string name) { return null; }
    }

    public enum PrintingSystemCommand { None, Print, PrintDirect, PageSetup, ExportPdf, ExportXls, ExportXlsx, ExportRtf, ExportDocx, ExportCsv, ExportTxt, ExportHtm, ExportGraphic, FitPage, SendPdf, SendXls, SendXlsx, Parameters, ClosePreview, Open, Save, Watermark, Scale, Find, Zoom, ZoomIn, ZoomOut, EditPageHF, Customize, DocumentMap, Thumbnails, Background, FillBackground, HandTool, Magnifier, MultiplePages, ViewWholePage, Pointer, StopPageBuilding, SubmitParameters, File, View, Background2 }
}
