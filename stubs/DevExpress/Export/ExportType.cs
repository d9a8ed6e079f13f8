// Stand-in for the DevExpress type DevExpress.Export.ExportType: how a control's data is exported (data-aware or as printed).
namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public static class ExportSettings
    {
        public static ExportType DefaultExportType { get; set; }
    }
}
