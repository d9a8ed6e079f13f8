// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XtraReport: a report built in code; it holds what the code sets on it, creates a document of page texts (raising the controls' print events), and its preview/print/export go through the printing system stand-in. Layouts are kept as the file's bytes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public enum ScriptLanguage { CSharp, VisualBasic, JScript }

    public class XtraReport : XtraReportBase, IReport, System.ComponentModel.Design.IServiceContainer
    {
        private PrintingSystemBase printingSystem;
        private byte[] layoutBytes;

        public XtraReport() { }

        // The report's own services (added by designers and report services), asked before the site's.
        private readonly System.ComponentModel.Design.ServiceContainer services = new System.ComponentModel.Design.ServiceContainer();
        public void AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
        public void AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
        public void AddService(Type serviceType, System.ComponentModel.Design.ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
        public void AddService(Type serviceType, System.ComponentModel.Design.ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
        public void RemoveService(Type serviceType) { services.RemoveService(serviceType); }
        public void RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
        object IServiceProvider.GetService(Type serviceType) { return services.GetService(serviceType) ?? base.GetService(serviceType); }

        public string DisplayName { get; set; }
        public string Version { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public string StyleSheetPath { get; set; }
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.Letter;
        public string PaperName { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Size PageSize { get { return new Size(PageWidth, PageHeight); } set { PageWidth = value.Width; PageHeight = value.Height; } }
        public System.Collections.Generic.List<ParameterPanelLayoutItem> ParameterPanelLayoutItems { get; } = new System.Collections.Generic.List<ParameterPanelLayoutItem>();
        /// <summary>
        /// The float is truncated here, so 850.7 becomes 850, while DevExpress keeps PageWidthF as
        /// a float.
        /// </summary>
        public float PageWidthF { get { return PageWidth; } set { PageWidth = (int)value; } }
        public float PageHeightF { get { return PageHeight; } set { PageHeight = (int)value; } }
        public ReportUnit ReportUnit { get; set; }
        public ScriptLanguage ScriptLanguage { get; set; }
        public string ScriptReferencesString { get; set; }
        public string ScriptsSource { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool DrawGrid { get; set; } = true;
        public bool SnapToGrid { get; set; } = true;
        public bool RollPaper { get; set; }
        public string PrinterName { get; set; }
        public bool DefaultPrinterSettingsUsing { get; set; }
        public string Bookmark2 { get; set; }
        public XRWatermark Watermark { get; } = new XRWatermark();
        public System.Collections.Generic.Dictionary<string, string> Extensions { get; } = new System.Collections.Generic.Dictionary<string, string>();

        public PrintingSystemBase PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }
        public PageList Pages { get { return PrintingSystem.Pages; } }

        /// <summary>The bytes of the last layout loaded (a layout file of any format).</summary>
        public byte[] LayoutBytes { get { return layoutBytes; } }

        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;
        public event EventHandler DataSourceDemanded;

        /// <summary>Creates the document: page settings go to the printing system, then the bands print in page order with the data rows; each control raises BeforePrint/AfterPrint/PrintOnPage.</summary>
        public void CreateDocument()
        {
            var ps = PrintingSystem;
            ps.ClearContent();
            ps.RaiseBuildPages(false);
            ps.Document.Name = DisplayName ?? Name ?? GetType().Name;
            ps.PageSettings.Landscape = Landscape;
            ps.PageSettings.PaperKind = PaperKind;
            ps.PageSettings.Margins = Margins;
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var data = new DataContext(this, ps.Document.Pages);
            ps.Document.Pages.Add(new Page());
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            if (!e.Cancel)
            {
                PrintBands(data);
                data.FinishLayout();
                OnAfterPrint(EventArgs.Empty);
            }
            ps.RaiseBuildPages(true);
        }
        /// <summary>
        /// The flag is ignored, so pages are always built at once, while DevExpress builds them in
        /// the background when it is true.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }

        internal override void PrintTo(Page page, DataContext data)
        {
            // a report printed inside another (a subreport) adds its pages' texts to the page
            CreateDocument();
            foreach (var p in Pages) page.Texts.AddRange(p.Texts);
        }

        private PrintingSystem Ps() { CreateDocument(); return (PrintingSystem)PrintingSystem; }

        public void ShowPreview() { Ps().ShowPreview(); }
        public void ShowPreviewDialog() { Ps().ShowPreviewDialog(); }
        public void ShowPreviewDialog(IWin32Window owner) { Ps().ShowPreviewDialog(owner); }
        /// <summary>
        /// Both ribbon forms show the plain preview here, while DevExpress shows a ribbon-style
        /// preview.
        /// </summary>
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        /// <summary>
        /// No designer opens in this stub, so both designer calls show the preview, while
        /// DevExpress opens the End-User Report Designer.
        /// </summary>
        public void ShowDesigner() { ShowPreview(); }
        public void ShowDesignerDialog() { ShowPreviewDialog(); }
        public void Print() { CreateDocument(); PrintingSystem.Print(PrinterName); }
        public void Print(string printerName) { CreateDocument(); PrintingSystem.Print(printerName); }
        /// <summary>
        /// No dialog is shown: the report prints to PrinterName and true comes back, whereas
        /// DevExpress shows a print dialog and returns the user's choice.
        /// </summary>
        public bool? PrintDialog() { CreateDocument(); PrintingSystem.Print(PrinterName); return true; }

        public void ExportToPdf(string path) { CreateDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(string path, PdfExportOptions options) { CreateDocument(); PrintingSystem.ExportToPdf(path, options); }
        public void ExportToPdf(Stream stream) { CreateDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToPdf(Stream stream, PdfExportOptions options) { CreateDocument(); PrintingSystem.ExportToPdf(stream, options); }
        public void ExportToXls(string path) { CreateDocument(); PrintingSystem.ExportToXls(path); }
        public void ExportToXls(string path, XlsExportOptions options) { CreateDocument(); PrintingSystem.ExportToXls(path, options); }
        public void ExportToXls(Stream stream) { CreateDocument(); PrintingSystem.ExportToXls(stream); }
        public void ExportToXls(Stream stream, XlsExportOptions options) { CreateDocument(); PrintingSystem.ExportToXls(stream, options); }
        public void ExportToXlsx(string path) { CreateDocument(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { CreateDocument(); PrintingSystem.ExportToXlsx(path, options); }
        public void ExportToXlsx(Stream stream) { CreateDocument(); PrintingSystem.ExportToXlsx(stream); }
        public void ExportToXlsx(Stream stream, XlsxExportOptions options) { CreateDocument(); PrintingSystem.ExportToXlsx(stream, options); }
        public void ExportToDocx(string path) { CreateDocument(); PrintingSystem.ExportToDocx(path); }
        public void ExportToDocx(string path, DocxExportOptions options) { CreateDocument(); PrintingSystem.ExportToDocx(path, options); }
        public void ExportToDocx(Stream stream) { CreateDocument(); PrintingSystem.ExportToDocx(stream); }
        public void ExportToDocx(Stream stream, DocxExportOptions options) { CreateDocument(); PrintingSystem.ExportToDocx(stream, options); }
        public void ExportToRtf(string path) { CreateDocument(); PrintingSystem.ExportToRtf(path); }
        public void ExportToRtf(string path, RtfExportOptions options) { CreateDocument(); PrintingSystem.ExportToRtf(path, options); }
        public void ExportToRtf(Stream stream) { CreateDocument(); PrintingSystem.ExportToRtf(stream); }
        public void ExportToRtf(Stream stream, RtfExportOptions options) { CreateDocument(); PrintingSystem.ExportToRtf(stream, options); }
        public void ExportToCsv(string path) { CreateDocument(); PrintingSystem.ExportToCsv(path); }
        public void ExportToCsv(string path, CsvExportOptions options) { CreateDocument(); PrintingSystem.ExportToCsv(path, options); }
        public void ExportToCsv(Stream stream) { CreateDocument(); PrintingSystem.ExportToCsv(stream); }
        public void ExportToCsv(Stream stream, CsvExportOptions options) { CreateDocument(); PrintingSystem.ExportToCsv(stream, options); }
        public void ExportToText(string path) { CreateDocument(); PrintingSystem.ExportToText(path); }
        public void ExportToText(string path, TextExportOptions options) { CreateDocument(); PrintingSystem.ExportToText(path, options); }
        public void ExportToText(Stream stream) { CreateDocument(); PrintingSystem.ExportToText(stream); }
        public void ExportToHtml(string path) { CreateDocument(); PrintingSystem.ExportToHtml(path); }
        public void ExportToHtml(string path, HtmlExportOptions options) { CreateDocument(); PrintingSystem.ExportToHtml(path, options); }
        public void ExportToHtml(Stream stream) { CreateDocument(); PrintingSystem.ExportToHtml(stream); }
        public void ExportToHtml(Stream stream, HtmlExportOptions options) { CreateDocument(); PrintingSystem.ExportToHtml(stream, options); }
        public void ExportToDoc(string path) { CreateDocument(); PrintingSystem.ExportToDoc(path); }
        public void ExportToDoc(string path, DocExportOptions options) { CreateDocument(); PrintingSystem.ExportToDoc(path, options); }
        public void ExportToImage(string path) { CreateDocument(); PrintingSystem.ExportToImage(path); }
        public void ExportToImage(Stream stream) { CreateDocument(); PrintingSystem.ExportToImage(stream); }
        public void ExportToImage(string path, ImageExportOptions options) { CreateDocument(); PrintingSystem.ExportToImage(path, options); }
        public void ExportToImage(Stream stream, ImageExportOptions options) { CreateDocument(); PrintingSystem.ExportToImage(stream, options); }

        // Layouts. A layout saved here is XML naming the report and, per named control, its text and
        // visibility, plus the parameters' values; loading it applies those back. A layout of another
        // format is kept as its bytes and written back unchanged by the next save.
        public void SaveLayout(string fileName) { File.WriteAllBytes(fileName, LayoutToBytes()); }
        /// <summary>
        /// Only names, texts, visibility and parameter values go into the saved XML, so styles,
        /// data bindings and positions are not written, while DevExpress serializes the whole
        /// report definition.
        /// </summary>
        public void SaveLayout(Stream stream) { var b = LayoutToBytes(); stream.Write(b, 0, b.Length); }
        public void SaveLayoutToXml(string fileName) { SaveLayout(fileName); }
        public void SaveLayoutToXml(Stream stream) { SaveLayout(stream); }
        public void LoadLayout(string fileName) { LoadLayoutBytes(File.ReadAllBytes(fileName)); }
        public void LoadLayout(Stream stream) { LoadLayoutBytes(ReadAll(stream)); }
        public void LoadLayoutFromXml(string fileName) { LoadLayout(fileName); }
        public void LoadLayoutFromXml(Stream stream) { LoadLayout(stream); }

        public static XtraReport FromFile(string path, bool loadState) { var r = new XtraReport(); r.LoadLayout(path); return r; }
        public static XtraReport FromFile(string path) { return FromFile(path, true); }
        public static XtraReport FromStream(Stream stream, bool loadState) { var r = new XtraReport(); r.LoadLayout(stream); return r; }
        public static XtraReport FromStream(Stream stream) { return FromStream(stream, true); }

        private static byte[] ReadAll(Stream stream)
        {
            using (var ms = new MemoryStream()) { stream.CopyTo(ms); return ms.ToArray(); }
        }

        private const string LayoutRoot = "XtraReportLayout";

        private byte[] LayoutToBytes()
        {
            if (layoutBytes != null && !IsOwnLayout(layoutBytes)) return layoutBytes;
            var root = new XElement(LayoutRoot, new XAttribute("Name", Name ?? ""), new XAttribute("DisplayName", DisplayName ?? ""));
            var names = FieldNames();
            foreach (var band in Bands) AddControl(root, band, names);
            foreach (var p in Parameters)
                root.Add(new XElement("Parameter", new XAttribute("Name", NameOf(p, p.Name, names) ?? ""), new XAttribute("Value", Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture) ?? "")));
            return Encoding.UTF8.GetBytes(root.ToString());
        }

        private static void AddControl(XElement root, XRControl c, System.Collections.Generic.Dictionary<object, string> names)
        {
            var name = NameOf(c, c.Name, names);
            if (!string.IsNullOrEmpty(name))
                root.Add(new XElement("Control", new XAttribute("Name", name), new XAttribute("Text", c.Text ?? ""), new XAttribute("Visible", c.Visible)));
            foreach (XRControl child in c.Controls) AddControl(root, child, names);
            var rb = c as XtraReportBase;
            if (rb != null) foreach (var b in rb.Bands) AddControl(root, b, names);
        }

        private static string NameOf(object o, string name, System.Collections.Generic.Dictionary<object, string> names)
        {
            string field;
            return !string.IsNullOrEmpty(name) ? name : names.TryGetValue(o, out field) ? field : null;
        }

        /// <summary>The report class's fields holding its controls and parameters, by object: the name a control or parameter goes by when the code gave it none.</summary>
        private System.Collections.Generic.Dictionary<object, string> FieldNames()
        {
            var names = new System.Collections.Generic.Dictionary<object, string>();
            for (var t = GetType(); t != null && t != typeof(XtraReport); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (!typeof(XRControl).IsAssignableFrom(f.FieldType) && !typeof(Parameter).IsAssignableFrom(f.FieldType)) continue;
                    var v = f.GetValue(this);
                    if (v != null && !names.ContainsKey(v)) names.Add(v, f.Name);
                }
            return names;
        }

        private static bool IsOwnLayout(byte[] bytes)
        {
            var head = Encoding.UTF8.GetString(bytes, 0, Math.Min(bytes.Length, 64));
            return head.TrimStart('\uFEFF', ' ', '\r', '\n').StartsWith("<" + LayoutRoot);
        }

        private void LoadLayoutBytes(byte[] bytes)
        {
            layoutBytes = bytes;
            // Bytes of any other format, such as a DevExpress REPX file, are kept but leave the
            // report unchanged, while DevExpress would rebuild the bands and controls they
            // describe.
            if (!IsOwnLayout(bytes)) return;
            var root = XElement.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'));
            var name = (string)root.Attribute("Name");
            if (!string.IsNullOrEmpty(name)) Name = name;
            var dn = (string)root.Attribute("DisplayName");
            if (!string.IsNullOrEmpty(dn)) DisplayName = dn;
            var byName = new System.Collections.Generic.Dictionary<string, object>();
            foreach (var kv in FieldNames()) byName[kv.Value] = kv.Key;
            foreach (var el in root.Elements("Control"))
            {
                var n = (string)el.Attribute("Name");
                object o;
                var c = FindInBands(n) ?? (byName.TryGetValue(n, out o) ? o as XRControl : null);
                if (c == null) continue;
                c.Text = (string)el.Attribute("Text");
                c.Visible = (bool)el.Attribute("Visible");
            }
            // Bands the layout holds beyond the report's own (a template loaded into a plain report).
            AddBands(this, root);
            foreach (var el in root.Elements("Parameter"))
            {
                var n = (string)el.Attribute("Name");
                object o;
                var p = Parameters.Find(n) ?? (byName.TryGetValue(n, out o) ? o as Parameter : null) ?? Parameters[n];
                // the value as the parameter's type reads it (a null value was saved as "")
                var text = (string)el.Attribute("Value");
                p.Value = text.Length == 0 && p.Type != typeof(string) ? null : TypeDescriptor.GetConverter(p.Type).ConvertFromInvariantString(text);
            }
        }

        /// <summary>
        /// The Band elements of a layout as bands of the report: a band of each kind with a label for
        /// each Label element (its text may hold [Field] tokens), a detail report with its data
        /// member (a collection of the printed row) and bands of its own.
        /// </summary>
        private static void AddBands(XtraReportBase report, XElement parent)
        {
            foreach (var el in parent.Elements("Band"))
            {
                Band band;
                switch ((BandKind)Enum.Parse(typeof(BandKind), (string)el.Attribute("Kind")))
                {
                    case BandKind.ReportHeader: band = new ReportHeaderBand(); break;
                    case BandKind.PageHeader: band = new PageHeaderBand(); break;
                    case BandKind.Detail: band = new DetailBand(); break;
                    case BandKind.ReportFooter: band = new ReportFooterBand(); break;
                    case BandKind.PageFooter: band = new PageFooterBand(); break;
                    case BandKind.DetailReport:
                        var detail = new DetailReportBand { DataMember = (string)el.Attribute("DataMember") };
                        AddBands(detail, el);
                        band = detail;
                        break;
                    default: throw new NotSupportedException("Band kind " + (string)el.Attribute("Kind"));
                }
                foreach (var label in el.Elements("Label"))
                    band.Controls.Add(new XRLabel { Name = (string)label.Attribute("Name"), Text = (string)label.Attribute("Text") });
                report.Bands.Add(band);
            }
        }

        private XRControl FindInBands(string name)
        {
            foreach (var b in Bands)
            {
                if (b.Name == name) return b;
                var c = b.FindControl(name, false);
                if (c != null) return c;
            }
            return null;
        }
    }

    public class ParametersRequestEventArgs : EventArgs
    {
        public ParametersRequestEventArgs(ParameterInfo[] parametersInformation) { ParametersInformation = parametersInformation; }
        public ParameterInfo[] ParametersInformation { get; private set; }
    }

    public class ParameterInfo
    {
        public ParameterInfo(Parameter parameter, Control editor) { Parameter = parameter; Editor = editor; }
        public Parameter Parameter { get; private set; }
        public Control Editor { get; set; }
    }
}
