// Stand-in for the DevExpress type DevExpress.XtraPrinting.TextExportOptions: text export settings.
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class TextExportOptions : TextExportOptionsBase
    {
        /// <summary>
        /// This stub leaves Separator null by default, while the library's default is a tab.
        /// </summary>
        public TextExportOptions() { }
        public TextExportOptions(string separator) { Separator = separator; }
        public TextExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public TextExportOptions(string separator, Encoding encoding, TextExportMode mode) { Separator = separator; Encoding = encoding; TextExportMode = mode; }
    }
}
