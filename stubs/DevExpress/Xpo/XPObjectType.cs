// Stand-in for the DevExpress type DevExpress.Xpo.XPObjectType: the record of a persistent class in the store (its name and id).
using System;

namespace DevExpress.Xpo
{
    public class XPObjectType
    {
        public XPObjectType(Session session, Type type)
        {
            TypeName = type.FullName;
            AssemblyName = type.Assembly.GetName().Name;
            ObjectTypeName = type.Name;
            Oid = session == null ? 0 : session.GetIdForObjectType(type, true);
        }
        public int Oid { get; }
        public string TypeName { get; }
        public string AssemblyName { get; }
        public string ObjectTypeName { get; }
    }
}
