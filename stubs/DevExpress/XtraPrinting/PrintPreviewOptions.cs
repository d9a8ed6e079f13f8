// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintPreviewOptions: settings of exports started from the preview (default file name, action after export).

namespace DevExpress.XtraPrinting
{
    public class PrintPreviewOptions
    {
        public string DefaultFileName { get; set; }
        public bool ShowOptionsBeforeExport { get; set; }
        public string DefaultDirectory { get; set; }
        public ActionAfterExport ActionAfterExport { get; set; }
        public bool SaveMode2 { get; set; }
    }

    public enum ActionAfterExport { AskUser, Open, None }
}
