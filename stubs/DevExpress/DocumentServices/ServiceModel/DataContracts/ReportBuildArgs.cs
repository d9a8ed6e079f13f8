// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.ReportBuildArgs: the arguments of a build (the parameter values).

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class ReportBuildArgs
    {
        public ReportParameter[] Parameters { get; set; }
    }
}
