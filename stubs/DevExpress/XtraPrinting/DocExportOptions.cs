// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocExportOptions: DOC export settings.
using System;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class DocExportOptions : PageByPageExportOptionsBase { }
}
