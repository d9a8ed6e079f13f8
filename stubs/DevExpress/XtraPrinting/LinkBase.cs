// Stand-in for the DevExpress type DevExpress.XtraPrinting.LinkBase: builds a document in a printing system from a component or from drawing events; preview/print/export go through the printing system stand-in.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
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

    public class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }
        public bool ShowPreviewMarginLines { get; set; } = true;
    }

    public class LinkCollection : Collection<LinkBase>
    {
        public void AddRange(object[] links) { foreach (var l in links) Add((LinkBase)l); }
        public void AddRange(LinkBase[] links) { foreach (var l in links) Add(l); }
    }

    public enum BrickAlignment { None, Near, Center, Far }

    public class PageArea
    {
        public StringCollectionEx Content { get; } = new StringCollectionEx();
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public BrickAlignment LineAlignment { get; set; }
    }

    public class StringCollectionEx : List<string>
    {
        public void AddRange(string[] items) { base.AddRange(items); }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea() { }
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) { if (content != null) Content.AddRange(content); Font = font; LineAlignment = lineAlignment; }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea() { }
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) { if (content != null) Content.AddRange(content); Font = font; LineAlignment = lineAlignment; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() { }
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header ?? new PageHeaderArea(); Footer = footer ?? new PageFooterArea(); }
        public PageHeaderArea Header { get; set; } = new PageHeaderArea();
        public PageFooterArea Footer { get; set; } = new PageFooterArea();
        public bool IncreaseMarginsByHeaderFooter { get; set; }
    }

    /// <summary>A link that prints one image (page header images of the grid's print info).</summary>
    public class ImageLink : Link
    {
        public ImageLink() { }
        public ImageLink(Image image) { Image = image; }
        public Image Image { get; set; }
    }
}
