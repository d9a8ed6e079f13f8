// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocxExportOptionsEx: DOCX export settings including data-aware export.

namespace DevExpress.XtraPrinting
{
    public class DocxExportOptionsEx : DocxExportOptions { }
}
