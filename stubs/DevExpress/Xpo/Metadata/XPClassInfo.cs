// Stand-in for the DevExpress type DevExpress.Xpo.Metadata.XPClassInfo: a persistent class — its members, key, table and base class, read by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public class XPClassInfo
    {
        private List<XPMemberInfo> members;
        private Dictionary<string, XPMemberInfo> byName;
        private XPMemberInfo key;

        internal XPClassInfo(XPDictionary dictionary, Type type)
        {
            Dictionary = dictionary;
            ClassType = type;
            Attributes = type.GetCustomAttributes(true).OfType<Attribute>().ToArray();
        }

        public XPDictionary Dictionary { get; }
        public Type ClassType { get; }
        public string FullName => ClassType.FullName;
        public string AssemblyName => ClassType.Assembly.GetName().Name;
        public Attribute[] Attributes { get; }
        public bool IsAbstract => ClassType.IsAbstract;
        public bool IsPersistent => !HasAttribute(typeof(NonPersistentAttribute)) && XPDictionary.IsUserClass(ClassType);
        public bool OptimisticLocking => !(FindAttributeInfo(typeof(OptimisticLockingAttribute)) is OptimisticLockingAttribute o) || o.Enabled;

        public XPClassInfo BaseClass => XPDictionary.IsUserClass(ClassType.BaseType) ? Dictionary.GetClassInfo(ClassType.BaseType) : null;

        /// <summary>The top persistent class of the hierarchy: its table holds the objects of all classes below it.</summary>
        public XPClassInfo RootClass
        {
            get
            {
                var c = this;
                while (c.BaseClass != null && c.BaseClass.IsPersistent) c = c.BaseClass;
                return c;
            }
        }

        /// <summary>
        /// In this stub, every class of a hierarchy uses the table of its root class, whatever
        /// MapInheritanceAttribute says. In XPO, a derived class keeps its own table by default
        /// (OwnTable) and shares its parent's table only with ParentTable.
        /// </summary>
        public string TableName
        {
            get
            {
                var root = RootClass;
                var p = root.FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute;
                return string.IsNullOrEmpty(p?.MapTo) ? root.ClassType.Name : p.MapTo;
            }
        }

        public IEnumerable<XPMemberInfo> Members { get { EnsureMembers(); return members; } }
        public IEnumerable<XPMemberInfo> OwnMembers => Members.Where(m => m.Owner == this);
        public IEnumerable<XPMemberInfo> PersistentProperties => Members.Where(m => m.IsPersistent);
        public IEnumerable<XPMemberInfo> CollectionProperties => Members.Where(m => m.IsCollection);
        public IEnumerable<XPMemberInfo> AssociationListProperties => Members.Where(m => m.IsAssociationList);
        public IEnumerable<XPMemberInfo> ObjectProperties => Members.Where(m => m.IsPersistent && m.ReferenceType != null);
        public XPMemberInfo KeyProperty { get { EnsureMembers(); return key; } }

        public XPMemberInfo FindMember(string memberName)
        {
            EnsureMembers();
            if (memberName == null) return null;
            return byName.TryGetValue(memberName, out var m) ? m : null;
        }

        public XPMemberInfo GetMember(string memberName) => FindMember(memberName) ?? throw new Exceptions.PropertyMissingException(FullName, memberName);
        public XPMemberInfo GetPersistentMember(string memberName) => PersistentProperties.FirstOrDefault(m => m.Name == memberName || m.MappingField == memberName);

        public Attribute FindAttributeInfo(Type attributeType) => Attributes.FirstOrDefault(attributeType.IsInstanceOfType);
        public bool HasAttribute(Type attributeType) => FindAttributeInfo(attributeType) != null;
        public bool IsAssignableTo(XPClassInfo other) => other != null && other.ClassType.IsAssignableFrom(ClassType);

        public object CreateNewObject(Session session) => session.CreateObjectInstance(ClassType, false);
        public object CreateObject(Session session) => CreateNewObject(session);
        public object GetId(object theObject) => KeyProperty?.GetValue(theObject);

        private void EnsureMembers()
        {
            if (members != null) return;
            lock (this)
            {
                if (members != null) return;
                var list = new List<XPMemberInfo>();
                var names = new Dictionary<string, XPMemberInfo>(StringComparer.Ordinal);
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                for (var t = ClassType; t != null && t != typeof(object); t = t.BaseType)
                {
                    bool standIn = !XPDictionary.IsUserClass(t);
                    foreach (var p in t.GetProperties(flags))
                    {
                        if (p.GetIndexParameters().Length > 0 || names.ContainsKey(p.Name)) continue;
                        if (standIn)
                        {
                            // From base classes outside the program, only XPObject's Oid becomes a
                            // member here. DevExpress's class info also lists service members such
                            // as OptimisticLockField and GCRecord.
                            if (p.Name == "Oid" && t == typeof(XPObject)) { var oid = new XPMemberInfo(this, p, true); list.Add(oid); names[p.Name] = oid; }
                            continue;
                        }
                        bool isPublic = p.GetGetMethod() != null;
                        bool marked = p.IsDefined(typeof(PersistentAttribute), true) || p.IsDefined(typeof(KeyAttribute), true) || p.IsDefined(typeof(AssociationAttribute), true);
                        if (!isPublic && !marked) continue;
                        var m = new XPMemberInfo(this, p);
                        list.Add(m); names[p.Name] = m;
                    }
                    if (standIn) continue;
                    foreach (var f in t.GetFields(flags))
                    {
                        if (names.ContainsKey(f.Name)) continue;
                        if (!(f.IsDefined(typeof(PersistentAttribute), true) || f.IsDefined(typeof(KeyAttribute), true))) continue;
                        var m = new XPMemberInfo(this, f);
                        list.Add(m); names[f.Name] = m;
                    }
                }
                key = list.FirstOrDefault(m => m.IsKey);
                var lookup = new Dictionary<string, XPMemberInfo>(StringComparer.OrdinalIgnoreCase);
                foreach (var m in list) if (!lookup.ContainsKey(m.Name)) lookup[m.Name] = m;
                foreach (var m in list) if (!lookup.ContainsKey(m.MappingField)) lookup[m.MappingField] = m;
                byName = lookup;
                members = list;
            }
        }

        public override string ToString() => FullName;
    }
}
