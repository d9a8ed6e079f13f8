// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.AttributeInfo: an attribute of a property across the pipe.

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class AttributeInfo
    {
        public string TypeName { get; set; }
    }
}
