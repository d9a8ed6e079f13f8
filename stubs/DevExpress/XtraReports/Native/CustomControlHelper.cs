// Stand-in for the DevExpress type DevExpress.XtraReports.Native.CustomControlHelper: finds a property by its dotted path (e.g. "Font.Size") on an object.
using System.ComponentModel;

namespace DevExpress.XtraReports.Native
{
    public static class CustomControlHelper
    {
        public static bool TryGetPropertyData(object obj, string propertyPath, out object owner, out PropertyDescriptor property)
        {
            owner = obj;
            property = null;
            string[] names = (propertyPath ?? "").Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                if (owner == null)
                    return false;
                property = TypeDescriptor.GetProperties(owner)[names[i]];
                if (property == null)
                    return false;
                if (i < names.Length - 1)
                    owner = property.GetValue(owner);
            }
            return true;
        }
    }
}
