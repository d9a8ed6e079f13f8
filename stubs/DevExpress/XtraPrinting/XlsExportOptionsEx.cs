// Stand-in for the DevExpress type DevExpress.XtraPrinting.XlsExportOptionsEx: XLS export settings including data-aware export.

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx : XlsExportOptions
    {
        public XlsExportOptionsEx() { }
        public XlsExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
        public XlsExportOptionsEx(TextExportMode mode, bool showGridLines, bool exportHyperlinks) : base(mode, showGridLines, exportHyperlinks) { }
    }
}
