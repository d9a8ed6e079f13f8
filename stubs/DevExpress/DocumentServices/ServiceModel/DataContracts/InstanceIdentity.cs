// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.InstanceIdentity: what a report is identified by.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class InstanceIdentity { }
}
