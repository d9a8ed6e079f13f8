// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.Native.DrillThroughDetailReportData: the detail report a drill-through opens.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts.Native
{
    public class DrillThroughDetailReportData
    {
        public string ReportTypeName { get; set; }
        public byte[] ReportLayout { get; set; }
    }
}
