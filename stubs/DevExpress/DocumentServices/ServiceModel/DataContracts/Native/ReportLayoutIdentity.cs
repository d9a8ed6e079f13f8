// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.Native.ReportLayoutIdentity: a report identified by its type name and the layout the designer sends.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts.Native
{
    public class ReportLayoutIdentity : InstanceIdentity
    {
        public string TypeName { get; set; }
        public byte[] ReportLayout { get; set; }
    }
}
