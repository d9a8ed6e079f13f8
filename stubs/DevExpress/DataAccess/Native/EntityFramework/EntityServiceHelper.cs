// Stand-in for the DevExpress type DevExpress.DataAccess.Native.EntityFramework.EntityServiceHelper: the types of an assembly that pass a filter (the loadable ones when some fail to load).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.DataAccess.Native.EntityFramework
{
    public static class EntityServiceHelper
    {
        public static IEnumerable<Type> GetTypes(Assembly assembly, Predicate<Type> filter)
        {
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            return types.Where(t => filter(t));
        }
    }
}
