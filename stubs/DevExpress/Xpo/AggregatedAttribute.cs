// Stand-in for the DevExpress type DevExpress.Xpo.AggregatedAttribute: the referenced/collected objects are parts of the owner and are deleted with it.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute
    {
        public AggregatedAttribute() { }
    }
}
