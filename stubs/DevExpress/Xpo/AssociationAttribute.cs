// Stand-in for the DevExpress type DevExpress.Xpo.AssociationAttribute: pairs a reference with the collection on the other end.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public AssociationAttribute(Type elementType) { ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
        public bool UseAssociationNameAsIntermediateTableName { get; set; }
    }
}
