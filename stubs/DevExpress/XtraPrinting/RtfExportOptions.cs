// Stand-in for the DevExpress type DevExpress.XtraPrinting.RtfExportOptions: RTF export settings, held as set.

namespace DevExpress.XtraPrinting
{
    public enum RtfExportMode { SingleFile, SingleFilePageByPage }

    public class RtfExportOptions : PageByPageExportOptionsBase
    {
        public RtfExportMode ExportMode { get; set; }
        public bool ExportWatermarks { get; set; }
    }
}
