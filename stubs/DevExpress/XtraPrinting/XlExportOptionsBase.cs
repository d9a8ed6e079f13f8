// Stand-in for the DevExpress type DevExpress.XtraPrinting.XlExportOptionsBase: the base of XLS/XLSX export settings (sheet name, grid lines, data-aware options).

namespace DevExpress.XtraPrinting
{
    public class XlExportOptionsBase : PageByPageExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }
        /// <summary>
        /// SheetName starts null in this stub, while the library's default is "Sheet".
        /// </summary>
        public string SheetName { get; set; }
        public bool ShowGridLines { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public bool RawDataMode { get; set; }
        public bool FitToPrintedPageWidth { get; set; }
        public bool FitToPrintedPageHeight { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGrouping { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFixedColumns { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowGroupSummaries { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTotalSummaries { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowColumnHeaders { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPageTitle { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSortingAndFiltering { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowCellMerge { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowLookupValues { get; set; }
        public DevExpress.Utils.DefaultBoolean ApplyFormattingToEntireColumn { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowColumnHeadersAllPages { get; set; }
        public bool ShowPrintMargins { get; set; }
        public bool CheckSheetNameIsUniqueBeforeExport { get; set; } = true;
    }
}
