// Stand-in for the DevExpress type DevExpress.Xpo.Metadata.XPDictionary: the class infos of the persistent classes (one process-wide reflection dictionary).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public class XPDictionary
    {
        internal static readonly XPDictionary Default = new ReflectionDictionary();
        private readonly Dictionary<Type, XPClassInfo> infos = new Dictionary<Type, XPClassInfo>();

        public XPClassInfo GetClassInfo(Type classType)
        {
            if (classType == null) return null;
            lock (infos)
            {
                if (!infos.TryGetValue(classType, out var info)) infos[classType] = info = new XPClassInfo(this, classType);
                return info;
            }
        }

        public XPClassInfo GetClassInfo(object theObject) => theObject == null ? null : GetClassInfo(theObject.GetType());
        public XPClassInfo QueryClassInfo(Type classType) => GetClassInfo(classType);
        /// <summary>
        /// The assembly name is ignored here: the first loaded assembly that holds a type of that
        /// full name wins, whereas XPO looks in the named assembly.
        /// </summary>
        public XPClassInfo GetClassInfo(string assemblyName, string className)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(className, false);
                if (t != null) return GetClassInfo(t);
            }
            return null;
        }

        public ICollection<XPClassInfo> Classes { get { lock (infos) return new List<XPClassInfo>(infos.Values); } }
        /// <summary>
        /// Empty in this stub; XPO registers the persistent classes of the given assemblies.
        /// </summary>
        public void CollectClassInfos(params Assembly[] assemblies) { }
        public void GetDataStoreSchema(params Type[] types) { foreach (var t in types) GetClassInfo(t); }

        /// <summary>True for classes written by the project (not the stand-in's own base classes).</summary>
        internal static bool IsUserClass(Type type) => type != null && type != typeof(object) && type.Assembly != typeof(XPDictionary).Assembly;
    }

    /// <summary>The dictionary that reads classes by reflection.</summary>
    public class ReflectionDictionary : XPDictionary { }
}
