// Stand-in for the DevExpress type DevExpress.XtraPrinting.CsvExportOptionsEx: CSV export settings including data-aware export.

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptionsEx : CsvExportOptions
    {
        public CsvExportOptionsEx() { }
        public CsvExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
    }
}
