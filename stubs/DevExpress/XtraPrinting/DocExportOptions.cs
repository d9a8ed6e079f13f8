// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocExportOptions: DOC export settings.

namespace DevExpress.XtraPrinting
{
    public class DocExportOptions : PageByPageExportOptionsBase { }
}
