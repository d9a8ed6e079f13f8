// Stand-in for the DevExpress type DevExpress.XtraPrinting.XlsxExportOptions: XLSX export settings, held as set.

namespace DevExpress.XtraPrinting
{
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlsxExportOptions : XlExportOptionsBase
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public XlsxExportOptions(TextExportMode mode, bool showGridLines, bool exportHyperlinks) { TextExportMode = mode; ShowGridLines = showGridLines; ExportHyperlinks = exportHyperlinks; }
        public XlsxExportMode ExportMode { get; set; }
    }
}
