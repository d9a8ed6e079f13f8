// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.DrillThroughDetailReportIdentityData: the identity of a drill-through detail report.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class DrillThroughDetailReportIdentityData
    {
        public InstanceIdentity InstanceIdentity { get; set; }
    }
}
