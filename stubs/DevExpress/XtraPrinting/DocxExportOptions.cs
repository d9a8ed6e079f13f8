// Stand-in for the DevExpress type DevExpress.XtraPrinting.DocxExportOptions: DOCX export settings, held as set.

namespace DevExpress.XtraPrinting
{
    public enum DocxExportMode { SingleFile, SingleFilePageByPage }

    public class DocxExportOptions : PageByPageExportOptionsBase
    {
        public DocxExportMode ExportMode { get; set; }
        public bool TableLayout { get; set; }
        public bool KeepRowHeight { get; set; }
    }
}
