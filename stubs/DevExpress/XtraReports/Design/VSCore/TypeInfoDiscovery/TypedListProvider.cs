// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypedListProvider: typed lists of the designed project's types: a list is made over a type (object, Entity Framework, XPO or common options all name it) and gets an id; the designer walks its item properties by index path (a collection property leads to its item type).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypedListProvider
    {
        readonly TypeInfoProvider types;
        readonly List<Type> lists = new List<Type>();
        public TypedListProvider(IAssemblyProvider assemblyProvider, ILog log)
        {
            types = new TypeInfoProvider(assemblyProvider, log);
        }
        public Type ResolveType(string typeName) => types.GetType(typeName);

        int Create(string typeName)
        {
            Type type = types.Resolve(typeName);
            lock (lists)
            {
                lists.Add(type);
                return lists.Count - 1;
            }
        }
        public int CreateTypedList(ObjectOptions options) => Create(options?.TypeName);
        public int CreateEFTypedList(EFOptions options) => Create(options?.TypeName);
        public int CreateXPObjectTypedList(XPObjectOptions options) => Create(options?.TypeName);
        /// <summary>The options name the list's type.</summary>
        public int CreateCommonTypedList(string options) => Create(options);

        public string GetAssemblyQualifiedName(string typeName) => types.Resolve(typeName).AssemblyQualifiedName;
        /// <summary>The type's full name with its assembly's short name.</summary>
        public string GetShortTypeName(string typeName)
        {
            Type type = types.Resolve(typeName);
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }
        public DesignerTypeInfo GetTypedListTypeInfo(string typeName) => types.GetTypeInfo(typeName);

        public RemotePropertyData[] GetItemProperties(int typeListId, int[] propertyPath) =>
            Properties(Walk(typeListId, propertyPath).Item1).Select(p => new RemotePropertyData { Name = p.Name, TypeName = p.PropertyType.FullName }).ToArray();
        /// <summary>The list's type name, or the name of the last property of the path.</summary>
        public string GetListName(int typeListId, int[] propertyPath) => Walk(typeListId, propertyPath).Item2;

        /// <summary>The item type reached by the path from the list's type, and the name of the list there.</summary>
        Tuple<Type, string> Walk(int typeListId, int[] propertyPath)
        {
            Type type;
            lock (lists)
                type = typeListId >= 0 && typeListId < lists.Count ? lists[typeListId] : throw new ArgumentException("Unknown typed list " + typeListId + ".");
            string name = type.Name;
            type = ItemType(type);
            foreach (int index in propertyPath ?? new int[0])
            {
                PropertyInfo[] properties = Properties(type);
                if (index < 0 || index >= properties.Length)
                    throw new ArgumentOutOfRangeException(nameof(propertyPath), index, "'" + type.FullName + "' has " + properties.Length + " properties.");
                name = properties[index].Name;
                type = ItemType(properties[index].PropertyType);
            }
            return Tuple.Create(type, name);
        }
        static PropertyInfo[] Properties(Type type) => type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
        /// <summary>The item type of a collection type (arrays and IEnumerable&lt;T&gt;; a string is no collection), else the type itself.</summary>
        static Type ItemType(Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            Type enumerable = type == typeof(string) ? null : new[] { type }.Concat(type.GetInterfaces()).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0] ?? type;
        }
    }
}
