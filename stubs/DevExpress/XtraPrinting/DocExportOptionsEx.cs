// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocExportOptionsEx: DOC export settings including data-aware export.

namespace DevExpress.XtraPrinting
{
    public class DocExportOptionsEx : DocExportOptions { }
}
