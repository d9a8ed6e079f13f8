// Stand-in for the DevExpress type DevExpress.DataAccess.Native.ObjectBinding.ObjectDataSourceFillHelper: creates an instance of a type for its schema and lists its bindable members (public properties and methods declared below object).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.DataAccess.Native.ObjectBinding
{
    public static class ObjectDataSourceFillHelper
    {
        public static object CreateInstanceForSchema(Type type) =>
            type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : FormatterServices.GetUninitializedObject(type);
        public static IEnumerable<ObjectMember> GetItemMembers(object instance)
        {
            Type type = instance.GetType();
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
                .Concat(type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object)))
                .Select(m => new ObjectMember(m));
        }
    }
}
