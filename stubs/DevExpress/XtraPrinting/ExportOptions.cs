// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportOptions: the export settings of a document, per format; they hold what is set.
using System;
using System.Text;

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

    public class ExportOptionsBase
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
        public bool ShowOptionsBeforeExport { get; set; }
    }

    public class PageByPageExportOptionsBase : ExportOptionsBase
    {
        public string PageRange { get; set; }
    }

    public class PdfExportOptions : PageByPageExportOptionsBase
    {
        public bool Compressed { get; set; } = true;
        public bool ShowPrintDialogOnOpen { get; set; }
        public string NeverEmbeddedFonts { get; set; }
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.Highest;
        public bool ConvertImagesToJpeg { get; set; }
        public PdfACompatibility PdfACompatibility { get; set; }
        public PdfUACompatibility PdfUACompatibility { get; set; }
        public PdfPasswordSecurityOptions PasswordSecurityOptions { get; } = new PdfPasswordSecurityOptions();
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public bool ExportEditingFieldsToAcroForms { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Author { get; set; }
        public string Application { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Keywords { get; set; }
        public string Producer { get; set; }
    }

    public class PdfPasswordSecurityOptions
    {
        public string OpenPassword { get; set; }
        public string PermissionsPassword { get; set; }
        public PdfPermissionsOptions PermissionsOptions { get; } = new PdfPermissionsOptions();
        public PdfEncryptionLevel EncryptionLevel { get; set; }
    }

    public class PdfPermissionsOptions
    {
        public PrintingPermissions PrintingPermissions { get; set; }
        public ChangingPermissions ChangingPermissions { get; set; }
        public bool EnableCopying { get; set; }
        public bool EnableScreenReaders { get; set; } = true;
    }

    public enum PdfJpegImageQuality { Lowest = 10, Low = 25, Medium = 50, High = 75, Highest = 100 }
    public enum PdfACompatibility { None, PdfA1b, PdfA2b, PdfA3b }
    public enum PdfUACompatibility { None, PdfUA1 }
    public enum PrintingPermissions { None, LowResolution, HighResolution }
    public enum ChangingPermissions { None, InsertingDeletingRotating, FillingSigning, CommentingFillingSigning, AnyExceptExtractingPages }
    public enum PdfEncryptionLevel { ARC4, AES128, AES256 }

    public enum TextExportMode { Value, Text }
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum RtfExportMode { SingleFile, SingleFilePageByPage }
    public enum DocxExportMode { SingleFile, SingleFilePageByPage }
    public enum ImageExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlExportOptionsBase : PageByPageExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }
        public string SheetName { get; set; }
        public bool ShowGridLines { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public bool RawDataMode { get; set; }
        public bool FitToPrintedPageWidth { get; set; }
        public bool FitToPrintedPageHeight { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGrouping { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFixedColumns { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowGroupSummaries { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTotalSummaries { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowColumnHeaders { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPageTitle { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSortingAndFiltering { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowCellMerge { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowLookupValues { get; set; }
        public DevExpress.Utils.DefaultBoolean ApplyFormattingToEntireColumn { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowColumnHeadersAllPages { get; set; }
        public bool ShowPrintMargins { get; set; }
        public bool CheckSheetNameIsUniqueBeforeExport { get; set; } = true;
    }

    public class XlsExportOptions : XlExportOptionsBase
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public XlsExportOptions(TextExportMode mode, bool showGridLines, bool exportHyperlinks) { TextExportMode = mode; ShowGridLines = showGridLines; ExportHyperlinks = exportHyperlinks; }
        public XlsExportMode ExportMode { get; set; }
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }

    public class XlsxExportOptions : XlExportOptionsBase
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public XlsxExportOptions(TextExportMode mode, bool showGridLines, bool exportHyperlinks) { TextExportMode = mode; ShowGridLines = showGridLines; ExportHyperlinks = exportHyperlinks; }
        public XlsxExportMode ExportMode { get; set; }
    }

    public class XlsExportOptionsEx : XlsExportOptions
    {
        public XlsExportOptionsEx() { }
        public XlsExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
        public XlsExportOptionsEx(TextExportMode mode, bool showGridLines, bool exportHyperlinks) : base(mode, showGridLines, exportHyperlinks) { }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { }
        public XlsxExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
        public XlsxExportOptionsEx(TextExportMode mode, bool showGridLines, bool exportHyperlinks) : base(mode, showGridLines, exportHyperlinks) { }
    }

    public class DocxExportOptions : PageByPageExportOptionsBase
    {
        public DocxExportMode ExportMode { get; set; }
        public bool TableLayout { get; set; }
        public bool KeepRowHeight { get; set; }
    }

    public class RtfExportOptions : PageByPageExportOptionsBase
    {
        public RtfExportMode ExportMode { get; set; }
        public bool ExportWatermarks { get; set; }
    }

    public class TextExportOptionsBase : ExportOptionsBase
    {
        public string Separator { get; set; }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public TextExportMode TextExportMode { get; set; }
        public bool QuoteStringsWithSeparators { get; set; }
    }

    public class TextExportOptions : TextExportOptionsBase
    {
        public TextExportOptions() { }
        public TextExportOptions(string separator) { Separator = separator; }
        public TextExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public TextExportOptions(string separator, Encoding encoding, TextExportMode mode) { Separator = separator; Encoding = encoding; TextExportMode = mode; }
    }

    public class CsvExportOptions : TextExportOptionsBase
    {
        public CsvExportOptions() { Separator = ";"; }
        public CsvExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public CsvExportOptions(string separator, Encoding encoding, TextExportMode mode) { Separator = separator; Encoding = encoding; TextExportMode = mode; }
        public bool SkipEmptyRows { get; set; }
        public bool SkipEmptyColumns { get; set; }
    }

    public class CsvExportOptionsEx : CsvExportOptions
    {
        public CsvExportOptionsEx() { }
        public CsvExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
    }

    public class HtmlExportOptionsBase : PageByPageExportOptionsBase
    {
        public string Charset { get; set; } = "utf-8";
        public string CharacterSet { get { return Charset; } set { Charset = value; } }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string Title { get; set; }
        public HtmlExportMode ExportMode { get; set; }
        public bool ExportWatermarks { get; set; }
        public bool EmbedImagesInHTML { get; set; }
        public bool RemoveSecondarySymbols { get; set; }
        public bool TableLayout { get; set; } = true;
    }

    public class HtmlExportOptions : HtmlExportOptionsBase { }
    public class MhtExportOptions : HtmlExportOptionsBase { }

    public class ImageExportOptions : PageByPageExportOptionsBase
    {
        public ImageExportOptions() { }
        public ImageExportOptions(System.Drawing.Imaging.ImageFormat format) { Format = format; }
        public System.Drawing.Imaging.ImageFormat Format { get; set; } = System.Drawing.Imaging.ImageFormat.Png;
        public int Resolution { get; set; } = 96;
        public ImageExportMode ExportMode { get; set; }
    }

    public class PrintPreviewOptions
    {
        public string DefaultFileName { get; set; }
        public bool ShowOptionsBeforeExport { get; set; }
        public string DefaultDirectory { get; set; }
        public ActionAfterExport ActionAfterExport { get; set; }
        public bool SaveMode2 { get; set; }
    }

    public enum ActionAfterExport { AskUser, Open, None }

    public class EmailOptions
    {
        public string RecipientAddress { get; set; }
        public string RecipientName { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum ExportTarget { Xls, Xlsx, Html, Mht, Pdf, PdfTextOnly, Text, Csv, Rtf, Docx, Image }
    public enum ExportFormat { Pdf, Html, Mht, Rtf, Xls, Xlsx, Csv, Txt, Image, Xps, Docx }
    public enum PageOrientation { Default, Portrait, Landscape }

    public class DocxExportOptionsEx : DocxExportOptions { }

    public class DocExportOptions : PageByPageExportOptionsBase { }
    public class DocExportOptionsEx : DocExportOptions { }
}
