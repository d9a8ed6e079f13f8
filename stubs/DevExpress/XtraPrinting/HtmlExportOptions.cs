// Stand-in for the DevExpress type DevExpress.XtraPrinting.HtmlExportOptions: HTML export settings; MHT settings share this file.

namespace DevExpress.XtraPrinting
{
    public class HtmlExportOptions : HtmlExportOptionsBase { }

    public class MhtExportOptions : HtmlExportOptionsBase { }
}
