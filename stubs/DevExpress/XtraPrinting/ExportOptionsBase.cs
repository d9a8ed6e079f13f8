// Stand-in for the DevExpress type DevExpress.XtraPrinting.ExportOptionsBase: the base of export settings (export type, options dialog); page-by-page options share this file.

namespace DevExpress.XtraPrinting
{
    public class ExportOptionsBase
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
        public bool ShowOptionsBeforeExport { get; set; }
    }

    public class PageByPageExportOptionsBase : ExportOptionsBase
    {
        public string PageRange { get; set; }
    }
}
