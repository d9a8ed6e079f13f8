// Stand-in for the DevExpress type DevExpress.Xpo.DeferredDeletionAttribute: deleted objects are only marked in the database (here they leave the store).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute() : this(true) { }
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }
}
