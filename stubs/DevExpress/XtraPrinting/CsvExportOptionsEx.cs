// Stand-in for the DevExpress type DevExpress.XtraPrinting.CsvExportOptionsEx: CSV export settings including data-aware export.
using System;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptionsEx : CsvExportOptions
    {
        public CsvExportOptionsEx() { }
        public CsvExportOptionsEx(DevExpress.Export.ExportType exportType) { ExportType = exportType; }
    }
}
