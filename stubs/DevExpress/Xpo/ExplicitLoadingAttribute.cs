// Stand-in for the DevExpress type DevExpress.Xpo.ExplicitLoadingAttribute: how deep references are read with the object.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class ExplicitLoadingAttribute : Attribute
    {
        public ExplicitLoadingAttribute() { }
        public ExplicitLoadingAttribute(int depth) { Depth = depth; }
        public int Depth { get; }
    }
}
