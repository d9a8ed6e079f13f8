// Stand-in for the DevExpress type DevExpress.XtraPrinting.XlsExportOptions: XLS export settings, held as set.

namespace DevExpress.XtraPrinting
{
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlsExportOptions : XlExportOptionsBase
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public XlsExportOptions(TextExportMode mode, bool showGridLines, bool exportHyperlinks) { TextExportMode = mode; ShowGridLines = showGridLines; ExportHyperlinks = exportHyperlinks; }
        public XlsExportMode ExportMode { get; set; }
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }
}
