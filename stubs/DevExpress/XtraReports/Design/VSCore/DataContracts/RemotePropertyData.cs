// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.RemotePropertyData: a property of a typed list.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class RemotePropertyData
    {
        public string Name { get; set; }
        public string TypeName { get; set; }
    }
}
