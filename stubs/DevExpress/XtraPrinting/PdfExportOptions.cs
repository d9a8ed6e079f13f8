// Stand-in for the DevExpress type DevExpress.XtraPrinting.PdfExportOptions: PDF export settings (compression, image quality, passwords, document info), held as set.

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Settings set here change nothing in this stub's output, because its printing system's PDF
    /// export ignores them; in the library they shape the PDF that is written.
    /// </summary>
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
        public PdfDocumentOptions DocumentOptions { get; set; } = new PdfDocumentOptions();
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
}
