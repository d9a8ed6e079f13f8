// Stand-in for the DevExpress type DevExpress.Utils.ResourceImageHelper: reads icons kept as resources of an assembly.
using System;
using System.Drawing;
using System.Reflection;

namespace DevExpress.Utils
{
    public static class ResourceImageHelper
    {
        // The icon stored under the name; null when the assembly has no such resource.
        public static Icon CreateIconFromResources(string name, Assembly asm)
        {
            using (var s = asm?.GetManifestResourceStream(name))
                return s == null ? null : new Icon(s);
        }
    }
}
