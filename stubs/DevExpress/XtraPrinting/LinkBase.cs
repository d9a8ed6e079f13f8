// Stand-in for the DevExpress type DevExpress.XtraPrinting.LinkBase: builds a document in a printing system from a component or from drawing events; preview/print/export go through the printing system stand-in.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// In this stub, PrintDlg prints at once without showing a print dialog and always returns OK,
    /// unlike DevExpress, where it shows the print dialog and returns the user's choice;
    /// ShowRibbonPreview and ShowRibbonPreviewDialog here open the same plain preview as
    /// ShowPreview and ShowPreviewDialog instead of a ribbon preview window.
    /// </summary>
    public class LinkBase : Component
    {
        private PrintingSystemBase printingSystem;
        public LinkBase() { }
        public LinkBase(PrintingSystemBase ps) { printingSystem = ps; }

        public PrintingSystemBase PrintingSystemBase { get { return PrintingSystem; } }
        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem ?? (printingSystem = new PrintingSystem()); }
            set { printingSystem = value; }
        }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; set; } = new Margins(0, 0, 0, 0);
        public bool Landscape { get; set; }
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.A4;
        public Size CustomPaperSize { get; set; }
        public object PageHeaderFooter { get; set; }
        public string RtfReportHeader { get; set; }
        public string RtfReportFooter { get; set; }
        public bool EnablePageDialog { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public VertAlignment VerticalContentAlignment { get; set; }
        public object Tag { get; set; }

        public event EventHandler<CreateAreaEventArgs> CreateMarginalHeaderArea;
        public event EventHandler<CreateAreaEventArgs> CreateMarginalFooterArea;
        public event EventHandler<CreateAreaEventArgs> CreateReportHeaderArea;
        public event EventHandler<CreateAreaEventArgs> CreateReportFooterArea;
        public event EventHandler<CreateAreaEventArgs> CreateDetailHeaderArea;
        public event EventHandler<CreateAreaEventArgs> CreateDetailArea;
        public event EventHandler<CreateAreaEventArgs> CreateDetailFooterArea;
        public event EventHandler<CreateAreaEventArgs> CreateInnerPageHeaderArea;
        public event EventHandler<CreateAreaEventArgs> CreateInnerPageFooterArea;
        public event EventHandler<CreateAreaEventArgs> CreateDetail;

        /// <summary>Builds the document: page settings, header/footer texts, the component's rows, then the drawing events in page order.</summary>
        public virtual void CreateDocument()
        {
            var ps = PrintingSystem;
            ps.ClearContent();
            ps.RaiseBuildPages(false);
            ps.PageSettings.Landscape = Landscape;
            ps.PageSettings.PaperKind = PaperKind;
            ps.PageSettings.Margins = Margins;
            ps.Document.Pages.Add(new Page());
            var g = ps.Graph;
            var hf = PageHeaderFooter as PageHeaderFooter;
            if (hf != null) AddArea(ps, hf.Header);
            Raise(CreateMarginalHeaderArea, g, BrickModifier.MarginalHeader);
            Raise(CreateReportHeaderArea, g, BrickModifier.ReportHeader);
            Raise(CreateDetailHeaderArea, g, BrickModifier.DetailHeader);
            CreateDetailContent(g);
            Raise(CreateDetailArea, g, BrickModifier.Detail);
            Raise(CreateDetail, g, BrickModifier.Detail);
            Raise(CreateDetailFooterArea, g, BrickModifier.DetailFooter);
            Raise(CreateReportFooterArea, g, BrickModifier.ReportFooter);
            Raise(CreateMarginalFooterArea, g, BrickModifier.MarginalFooter);
            if (hf != null) AddArea(ps, hf.Footer);
            ps.RaiseBuildPages(true);
        }
        public void CreateDocument(PrintingSystemBase ps) { PrintingSystem = ps; CreateDocument(); }

        /// <summary>Writes the printed component's content (derived links override this).</summary>
        protected virtual void CreateDetailContent(BrickGraphics graph) { }

        private static void AddArea(PrintingSystemBase ps, PageArea area)
        {
            if (area == null) return;
            foreach (var s in area.Content) if (!string.IsNullOrEmpty(s)) ps.Document.Pages[ps.Document.Pages.Count - 1].Texts.Add(s);
        }
        private void Raise(EventHandler<CreateAreaEventArgs> handler, BrickGraphics g, BrickModifier m)
        {
            if (handler == null) return;
            g.Modifier = m;
            handler(this, new CreateAreaEventArgs(g));
        }

        private PrintingSystem Ps() { return PrintingSystem as PrintingSystem; }
        private void EnsureDocument() { if (PrintingSystem.Document.Pages.Count == 0) CreateDocument(); }

        public void ShowPreview() { EnsureDocument(); Ps()?.ShowPreview(); }
        public void ShowPreviewDialog() { EnsureDocument(); Ps()?.ShowPreviewDialog(); }
        public void ShowPreviewDialog(IWin32Window owner) { EnsureDocument(); Ps()?.ShowPreviewDialog(owner); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public void Print() { EnsureDocument(); PrintingSystem.Print(); }
        public void Print(string printerName) { EnsureDocument(); PrintingSystem.Print(printerName); }
        public DialogResult PrintDlg() { EnsureDocument(); PrintingSystem.Print(); return DialogResult.OK; }

        public void ExportToPdf(string path) { EnsureDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(string path, PdfExportOptions options) { EnsureDocument(); PrintingSystem.ExportToPdf(path, options); }
        public void ExportToPdf(Stream stream) { EnsureDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToPdf(Stream stream, PdfExportOptions options) { EnsureDocument(); PrintingSystem.ExportToPdf(stream, options); }
        public void ExportToXls(string path) { EnsureDocument(); PrintingSystem.ExportToXls(path); }
        public void ExportToXls(string path, XlsExportOptions options) { EnsureDocument(); PrintingSystem.ExportToXls(path, options); }
        public void ExportToXlsx(string path) { EnsureDocument(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { EnsureDocument(); PrintingSystem.ExportToXlsx(path, options); }
        public void ExportToRtf(string path) { EnsureDocument(); PrintingSystem.ExportToRtf(path); }
        public void ExportToDocx(string path) { EnsureDocument(); PrintingSystem.ExportToDocx(path); }
        public void ExportToCsv(string path) { EnsureDocument(); PrintingSystem.ExportToCsv(path); }
        public void ExportToText(string path) { EnsureDocument(); PrintingSystem.ExportToText(path); }
        public void ExportToHtml(string path) { EnsureDocument(); PrintingSystem.ExportToHtml(path); }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; private set; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);
}
