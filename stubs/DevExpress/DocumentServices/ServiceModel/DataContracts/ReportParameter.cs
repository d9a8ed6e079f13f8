// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.ReportParameter: a report parameter's path and value.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class ReportParameter
    {
        public string Path { get; set; }
        public object Value { get; set; }
    }
}
