// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportFormat: document export formats.
using System;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum ExportFormat { Pdf, Html, Mht, Rtf, Xls, Xlsx, Csv, Txt, Image, Xps, Docx }
}
