// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.CoreType: the kind of a type across the pipe.

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public enum CoreType { None, Object }
}
