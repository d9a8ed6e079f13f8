// Stand-in for the DevExpress type DevExpress.Xpo.IndicesAttribute: indexes of a class table.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class IndicesAttribute : Attribute
    {
        public IndicesAttribute(params string[] indices) { Indices = indices; }
        public string[] Indices { get; }
    }
}
