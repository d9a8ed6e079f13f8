// Stand-in for the DevExpress type DevExpress.XtraPrinting.PdfExportOptionsEx: PDF export settings of a grid with the export mode (data-aware or as shown).

namespace DevExpress.XtraPrinting
{
    public class PdfExportOptionsEx : PdfExportOptions
    {
        public PdfExportOptionsEx() { }
    }
}
