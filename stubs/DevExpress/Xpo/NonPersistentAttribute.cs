// Stand-in for the DevExpress type DevExpress.Xpo.NonPersistentAttribute: keeps a member or class out of the store.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute
    {
        public NonPersistentAttribute() { }
    }
}
