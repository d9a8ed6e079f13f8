// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportFormat: document export formats.

namespace DevExpress.XtraPrinting
{
    public enum ExportFormat { Pdf, Html, Mht, Rtf, Xls, Xlsx, Csv, Txt, Image, Xps, Docx }
}
