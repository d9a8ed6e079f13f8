// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeInfoProvider: type information of the designed project for the designer, read by reflection: a type asked by name gets an id (its place in this provider's list), and the designer asks by id for its name, kind, base type, interfaces, generic arguments, constructors, methods, properties and enum values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypeInfoProvider : TypeInfoProviderBase
    {
        readonly IAssemblyProvider assemblyProvider;
        readonly List<Type> types = new List<Type>();
        public TypeInfoProvider(IAssemblyProvider assemblyProvider, ILog log)
        {
            this.assemblyProvider = assemblyProvider;
        }
        public override Type GetType(string typeName) => assemblyProvider.RootAssembly?.GetType(typeName) ?? base.GetType(typeName);

        internal Type Resolve(string typeName) => GetType(typeName) ?? throw new InvalidOperationException("Could not resolve type '" + typeName + "'.");
        TypeId IdOf(Type type)
        {
            if (type == null)
                return null;
            lock (types)
            {
                int id = types.IndexOf(type);
                if (id < 0)
                {
                    types.Add(type);
                    id = types.Count - 1;
                }
                return new TypeId { Id = id };
            }
        }
        Type TypeOf(TypeId id)
        {
            lock (types)
                return id != null && id.Id >= 0 && id.Id < types.Count ? types[id.Id] : throw new ArgumentException("Unknown type id " + id?.Id + ".");
        }
        Tuple<TypeId, string, object, ParameterAttributes>[] Parameters(MethodBase method) =>
            method.GetParameters().Select(p => Tuple.Create(IdOf(p.ParameterType), p.Name, p.HasDefaultValue ? p.RawDefaultValue : null, p.Attributes)).ToArray();

        public TypeId GetTypeId(string typeName) => IdOf(Resolve(typeName));
        public string GetAssemblyQualifiedName_(TypeId id) => TypeOf(id).AssemblyQualifiedName;
        /// <summary>The type's kind as its TypeCode names it.</summary>
        public CoreType GetCoreType(TypeId id) => (CoreType)Type.GetTypeCode(TypeOf(id));
        public TypeId GetGenericTypeDefinition(TypeId id) => TypeOf(id).IsGenericType ? IdOf(TypeOf(id).GetGenericTypeDefinition()) : null;
        public TypeId GetBaseType(TypeId id) => IdOf(TypeOf(id).BaseType);
        public TypeId[] GetGenericArguments(TypeId id) => TypeOf(id).GetGenericArguments().Select(IdOf).ToArray();
        public string GetTypeName(TypeId id) => TypeOf(id).Name;
        public TypeAttributes GetTypeAttributes(TypeId id) => TypeOf(id).Attributes;
        /// <summary>The public constructors: attributes, calling convention and parameters (type, name, default value, attributes).</summary>
        public Tuple<MethodAttributes, CallingConventions, Tuple<TypeId, string, object, ParameterAttributes>[]>[] GetCtors(TypeId id) =>
            TypeOf(id).GetConstructors().Select(c => Tuple.Create(c.Attributes, c.CallingConvention, Parameters(c))).ToArray();
        /// <summary>The public methods other than property and event accessors: name, attributes, return type and parameters.</summary>
        public Tuple<string, MethodAttributes, TypeId, Tuple<TypeId, string, object, ParameterAttributes>[]>[] GetMethods(TypeId id) =>
            TypeOf(id).GetMethods().Where(m => !m.IsSpecialName).Select(m => Tuple.Create(m.Name, m.Attributes, IdOf(m.ReturnType), Parameters(m))).ToArray();
        /// <summary>The public properties: name, attributes, type, accessors (1 readable, 2 writable) and the attributes set on them.</summary>
        public Tuple<string, PropertyAttributes, TypeId, int, AttributeInfo[]>[] GetProperties(TypeId id) =>
            TypeOf(id).GetProperties().Select(p => Tuple.Create(p.Name, p.Attributes, IdOf(p.PropertyType), (p.CanRead ? 1 : 0) | (p.CanWrite ? 2 : 0),
                p.GetCustomAttributesData().Select(a => new AttributeInfo { TypeName = a.AttributeType.FullName }).ToArray())).ToArray();
        public TypeId[] GetInterfaces(TypeId id) => TypeOf(id).GetInterfaces().Select(IdOf).ToArray();
        /// <summary>The element type and rank of an array type.</summary>
        public Tuple<TypeId, int> GetArrayTypeDefinition(TypeId arrayTypeId)
        {
            Type type = TypeOf(arrayTypeId);
            if (!type.IsArray)
                throw new ArgumentException("'" + type.FullName + "' is not an array type.");
            return Tuple.Create(IdOf(type.GetElementType()), type.GetArrayRank());
        }
        public List<Tuple<int, string>> GetEnumValues(TypeId id)
        {
            Type type = TypeOf(id);
            if (!type.IsEnum)
                throw new ArgumentException("'" + type.FullName + "' is not an enum.");
            return Enum.GetValues(type).Cast<object>().Select(v => Tuple.Create(Convert.ToInt32(v), Enum.GetName(type, v))).ToList();
        }

        public DesignerTypeInfo GetTypeInfo(string typeName)
        {
            Type type = Resolve(typeName);
            AssemblyName name = type.Assembly.GetName();
            bool project = type.Assembly == assemblyProvider.RootAssembly;
            return new DesignerTypeInfo
            {
                AssemblyInfo = new DesignerAssemblyInfo { AssemblyFullName = name.FullName, Name = name.Name, Version = name.Version?.ToString(), IsProjectAssembly = project, IsSolutionAssembly = project },
                FullName = type.FullName,
                Name = type.Name,
                Namespace = type.Namespace,
                IsSolutionType = project,
                DeclaringTypeFullName = type.DeclaringType?.FullName,
                IsAbstract = type.IsAbstract,
                IsEnum = type.IsEnum,
                IsGenericTypeDefinition = type.IsGenericTypeDefinition,
                IsInterface = type.IsInterface,
                IsNested = type.IsNested,
                IsSealed = type.IsSealed,
                IsVisible = type.IsVisible,
                IsXtraReportBaseClass = typeof(XtraReport).IsAssignableFrom(type) && !type.IsAbstract && !type.IsSealed && !type.ContainsGenericParameters
            };
        }

        /// <summary>Writes what reflection tells of the type (assembly, base types, interfaces, members) to &lt;logDir&gt;/&lt;type name&gt;.txt.</summary>
        public void CollectDebugTypeInfo(string typeName, string logDir)
        {
            Type type = Resolve(typeName);
            var lines = new List<string> { type.AssemblyQualifiedName, "Location: " + type.Assembly.Location };
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                lines.Add("Base: " + t.FullName);
            lines.AddRange(type.GetInterfaces().Select(i => "Interface: " + i.FullName));
            lines.AddRange(type.GetMembers().Select(m => m.MemberType + ": " + m));
            Directory.CreateDirectory(logDir);
            File.WriteAllLines(Path.Combine(logDir, type.FullName + ".txt"), lines);
        }
    }
}
