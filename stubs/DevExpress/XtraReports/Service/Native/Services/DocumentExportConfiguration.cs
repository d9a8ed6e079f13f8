// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.DocumentExportConfiguration: the settings of one export.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public class DocumentExportConfiguration
    {
        public string Format { get; set; }
    }
}
