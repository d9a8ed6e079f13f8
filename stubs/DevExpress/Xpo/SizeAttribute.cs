// Stand-in for the DevExpress type DevExpress.Xpo.SizeAttribute: the column size of a string member.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int DefaultStringMappingFieldSize = 100;
        public const int Unlimited = -1;
        public SizeAttribute() : this(DefaultStringMappingFieldSize) { }
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }
}
