// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.ReportParameterContainer: the parameters of a report.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class ReportParameterContainer
    {
        public ReportParameter[] Parameters { get; set; } = new ReportParameter[0];
    }
}
