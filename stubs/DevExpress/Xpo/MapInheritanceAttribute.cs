// Stand-in for the DevExpress type DevExpress.Xpo.MapInheritanceAttribute: whether a derived class keeps its own table.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { MapType = mapType; }
        public MapInheritanceType MapType { get; }
    }
}

namespace DevExpress.Xpo
{
    public enum MapInheritanceType { OwnTable, ParentTable }
}
