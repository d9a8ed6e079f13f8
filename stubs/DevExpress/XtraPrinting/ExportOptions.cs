// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportOptions: the export settings of a document, per format; they hold what is set.

namespace DevExpress.XtraPrinting
{
    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
        public XlsExportOptions Xls { get; } = new XlsExportOptions();
        public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();
        public DocxExportOptions Docx { get; } = new DocxExportOptions();
        public RtfExportOptions Rtf { get; } = new RtfExportOptions();
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
        public TextExportOptions Text { get; } = new TextExportOptions();
        public HtmlExportOptions Html { get; } = new HtmlExportOptions();
        public MhtExportOptions Mht { get; } = new MhtExportOptions();
        public ImageExportOptions Image { get; } = new ImageExportOptions();
        public PrintPreviewOptions PrintPreview { get; } = new PrintPreviewOptions();
        public EmailOptions Email { get; } = new EmailOptions();
    }
}
