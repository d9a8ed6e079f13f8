// Stand-in for the DevExpress type DevExpress.Xpo.Metadata.XPMemberInfo: a member of a persistent class, read from its attributes; gets and sets the value.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Metadata
{
    public class XPMemberInfo
    {
        private readonly PropertyInfo property;
        private readonly FieldInfo fieldInfo;
        private CriteriaOperator alias;

        internal XPMemberInfo(XPClassInfo owner, MemberInfo member)
        {
            Owner = owner;
            property = member as PropertyInfo;
            fieldInfo = member as FieldInfo;
            Name = member.Name;
            MemberType = property != null ? property.PropertyType : fieldInfo.FieldType;
            Attributes = member.GetCustomAttributes(true).OfType<Attribute>().ToArray();
            var persistent = FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute;
            MappingField = string.IsNullOrEmpty(persistent?.MapTo) ? Name : persistent.MapTo;
            var key = FindAttributeInfo(typeof(KeyAttribute)) as KeyAttribute;
            IsKey = key != null;
            IsAutoGenerate = key != null && key.AutoGenerate;
            var association = FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute;
            IsAssociation = association != null;
            AssociationName = association?.Name;
            IsAggregated = HasAttribute(typeof(AggregatedAttribute));
            IsDelayed = HasAttribute(typeof(DelayedAttribute));
            IsAliased = HasAttribute(typeof(PersistentAliasAttribute));
            IsCollection = typeof(XPBaseCollection).IsAssignableFrom(MemberType) || IsAssociation && typeof(IEnumerable).IsAssignableFrom(MemberType) && MemberType != typeof(string);
            if (IsCollection)
            {
                CollectionElementType = association?.ElementType
                    ?? (MemberType.IsGenericType ? MemberType.GetGenericArguments()[0] : null);
            }
            bool nonPersistent = HasAttribute(typeof(NonPersistentAttribute));
            bool isPublicRW = property != null && property.GetGetMethod() != null && property.GetSetMethod() != null;
            // Only properties with a public getter and setter, keys, [Persistent] members and
            // writable delayed properties count here, so a public field with no attribute is not
            // persistent, unlike XPO, which persists public fields by default.
            IsPersistent = !nonPersistent && !IsAliased && !IsCollection
                && (persistent != null || IsKey || isPublicRW || IsDelayed && property != null && property.CanWrite)
                && !(MemberType.IsSubclassOf(typeof(Delegate)));
            IsReadOnly = property != null ? !property.CanWrite : fieldInfo.IsInitOnly;
            var size = FindAttributeInfo(typeof(SizeAttribute)) as SizeAttribute;
            MappingFieldSize = size?.Size ?? (MemberType == typeof(string) ? SizeAttribute.DefaultStringMappingFieldSize : 0);
            DisplayName = (FindAttributeInfo(typeof(DisplayNameAttribute)) as DisplayNameAttribute)?.DisplayName
                ?? (FindAttributeInfo(typeof(System.ComponentModel.DisplayNameAttribute)) as System.ComponentModel.DisplayNameAttribute)?.DisplayName
                ?? Name;
        }

        /// <summary>The synthetic key of XPObject-style classes declared inside the stand-in.</summary>
        internal XPMemberInfo(XPClassInfo owner, PropertyInfo oid, bool autoGenerate) : this(owner, oid)
        {
            IsKey = true; IsAutoGenerate = autoGenerate; IsPersistent = true;
        }

        public XPClassInfo Owner { get; }
        public string Name { get; }
        public Type MemberType { get; }
        public Type StorageType => Nullable.GetUnderlyingType(MemberType) ?? (MemberType.IsEnum ? Enum.GetUnderlyingType(MemberType) : MemberType);
        public Attribute[] Attributes { get; }
        public string MappingField { get; }
        public int MappingFieldSize { get; }
        public bool IsKey { get; private set; }
        public bool IsAutoGenerate { get; private set; }
        public bool IsPersistent { get; private set; }
        public bool IsReadOnly { get; }
        public bool IsPublic => property != null ? property.GetGetMethod() != null : fieldInfo.IsPublic;
        public bool IsAssociation { get; }
        public string AssociationName { get; }
        public bool IsAggregated { get; }
        public bool IsDelayed { get; }
        public bool IsAliased { get; }
        public bool IsCollection { get; }
        public bool IsAssociationList => IsCollection && IsAssociation;
        public bool IsManyToMany => IsAssociationList && GetAssociatedMember() is XPMemberInfo other && other.IsCollection;
        public Type CollectionElementType { get; }
        public string DisplayName { get; }
        public bool IsNullable => !MemberType.IsValueType || Nullable.GetUnderlyingType(MemberType) != null;
        /// <summary>
        /// Always false in this stub; XPO reports true for members whose type is a struct persisted
        /// as a group of columns.
        /// </summary>
        public bool IsStruct => false;

        /// <summary>The persistent class the member refers to, if it is a reference.</summary>
        public XPClassInfo ReferenceType => !IsCollection && typeof(XPBaseObject).IsAssignableFrom(MemberType) ? XPDictionary.Default.GetClassInfo(MemberType) : null;
        public XPClassInfo CollectionElementClassInfo => CollectionElementType != null && typeof(XPBaseObject).IsAssignableFrom(CollectionElementType) ? XPDictionary.Default.GetClassInfo(CollectionElementType) : null;

        /// <summary>The member on the other end of the association: the reference for a collection, the collection for a reference.</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            if (!IsAssociation) return null;
            var other = IsCollection ? CollectionElementClassInfo : ReferenceType;
            if (other == null) return null;
            return other.Members.FirstOrDefault(m => m != this && m.IsAssociation && m.AssociationName == AssociationName
                && (IsCollection ? (m.IsCollection ? m.CollectionElementType != null && m.CollectionElementType.IsAssignableFrom(Owner.ClassType) : m.MemberType.IsAssignableFrom(Owner.ClassType)) : m.IsCollection));
        }

        public CriteriaOperator AliasExpression => alias ?? (alias = IsAliased ? CriteriaOperator.Parse(((PersistentAliasAttribute)FindAttributeInfo(typeof(PersistentAliasAttribute))).AliasExpression) : null);

        public Attribute FindAttributeInfo(Type attributeType) => Attributes.FirstOrDefault(attributeType.IsInstanceOfType);
        public Attribute FindAttributeInfo(string attributeTypeName) => Attributes.FirstOrDefault(a => a.GetType().Name == attributeTypeName || a.GetType().FullName == attributeTypeName);
        public bool HasAttribute(Type attributeType) => FindAttributeInfo(attributeType) != null;

        public object GetValue(object theObject)
        {
            if (property != null)
            {
                if (property.GetGetMethod(true) == null) return (theObject as XPBaseObject)?.GetStoredValue(Name);
                return property.GetValue(theObject, null);
            }
            return fieldInfo.GetValue(theObject);
        }

        public void SetValue(object theObject, object theValue)
        {
            theValue = ConvertForMember(theValue);
            if (property != null)
            {
                if (property.GetSetMethod(true) != null) { property.SetValue(theObject, theValue, null); return; }
                var backing = FindBackingField();
                if (backing != null) { backing.SetValue(theObject, theValue); return; }
                (theObject as XPBaseObject)?.SetStoredValue(Name, theValue);
                return;
            }
            fieldInfo.SetValue(theObject, theValue);
        }

        private FieldInfo FindBackingField()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            for (var t = Owner.ClassType; t != null; t = t.BaseType)
            {
                var f = t.GetField("f" + Name, flags | BindingFlags.DeclaredOnly) ?? t.GetField("_" + Name, flags | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase)
                    ?? t.GetField("<" + Name + ">k__BackingField", flags | BindingFlags.DeclaredOnly);
                if (f != null && f.FieldType == MemberType) return f;
            }
            return null;
        }

        internal object ConvertForMember(object value)
        {
            if (value == null || value is DBNull) return MemberType.IsValueType && Nullable.GetUnderlyingType(MemberType) == null ? Activator.CreateInstance(MemberType) : null;
            if (MemberType.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
            if (target.IsEnum) return Enum.ToObject(target, value is string s ? Enum.Parse(target, s) : Convert.ChangeType(value, Enum.GetUnderlyingType(target), System.Globalization.CultureInfo.InvariantCulture));
            if (target == typeof(Guid) && value is string g) return Guid.Parse(g);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            return value;
        }

        public override string ToString() => Name;
    }
}
