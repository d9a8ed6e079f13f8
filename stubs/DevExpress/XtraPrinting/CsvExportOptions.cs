// Stand-in for the DevExpress type DevExpress.XtraPrinting.CsvExportOptions: CSV export settings.
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptions : TextExportOptionsBase
    {
        public CsvExportOptions() { Separator = ";"; }
        public CsvExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public CsvExportOptions(string separator, Encoding encoding, TextExportMode mode) { Separator = separator; Encoding = encoding; TextExportMode = mode; }
        public bool SkipEmptyRows { get; set; }
        public bool SkipEmptyColumns { get; set; }
    }
}
