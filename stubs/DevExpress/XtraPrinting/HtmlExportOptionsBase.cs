// Stand-in for the DevExpress type DevExpress.XtraPrinting.HtmlExportOptionsBase: the base of HTML/MHT export settings (charset, title, mode).
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class HtmlExportOptionsBase : PageByPageExportOptionsBase
    {
        public string Charset { get; set; } = "utf-8";
        public string CharacterSet { get { return Charset; } set { Charset = value; } }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string Title { get; set; }
        public HtmlExportMode ExportMode { get; set; }
        public bool ExportWatermarks { get; set; }
        public bool EmbedImagesInHTML { get; set; }
        public bool RemoveSecondarySymbols { get; set; }
        public bool TableLayout { get; set; } = true;
    }
}
