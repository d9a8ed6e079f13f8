// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId: the id of a type across the pipe.

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypeId
    {
        public int Id { get; set; }
    }
}
