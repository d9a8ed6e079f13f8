// Stand-in for the DevExpress type DevExpress.XtraPrinting.XlsxExportOptionsEx: XLSX export settings including data-aware export.

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { }
        public XlsxExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
        public XlsxExportOptionsEx(TextExportMode mode, bool showGridLines, bool exportHyperlinks) : base(mode, showGridLines, exportHyperlinks) { }
    }
}
