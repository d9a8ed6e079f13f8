// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocExportOptionsEx: DOC export settings including data-aware export.
using System;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class DocExportOptionsEx : DocExportOptions { }
}
