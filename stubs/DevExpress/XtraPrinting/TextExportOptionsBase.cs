// Stand-in for the DevExpress type DevExpress.XtraPrinting.TextExportOptionsBase: the base of text/CSV export settings (separator, encoding, mode).
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class TextExportOptionsBase : ExportOptionsBase
    {
        public string Separator { get; set; }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public TextExportMode TextExportMode { get; set; }
        public bool QuoteStringsWithSeparators { get; set; }
    }
}
