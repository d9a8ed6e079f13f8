// Stand-in for the DevExpress type DevExpress.DataAccess.Wizard.Native.XPObjectFilterHelper: tells whether a type is a persistent XPO class.
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.Wizard.Native
{
    public static class XPObjectFilterHelper
    {
        public static bool TypeFilter(IDXTypeInfo info)
        {
            for (System.Type t = info.ResolveType()?.BaseType; t != null; t = t.BaseType)
                if (t.FullName == "DevExpress.Xpo.XPBaseObject")
                    return true;
            return false;
        }
    }
}
