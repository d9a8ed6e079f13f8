// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportTarget: the formats a control can be exported to.

namespace DevExpress.XtraPrinting
{
    public enum ExportTarget { Xls, Xlsx, Html, Mht, Pdf, PdfTextOnly, Text, Csv, Rtf, Docx, Image }
}
