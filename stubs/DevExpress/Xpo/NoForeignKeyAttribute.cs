// Stand-in for the DevExpress type DevExpress.Xpo.NoForeignKeyAttribute: no foreign key constraint for a reference.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class NoForeignKeyAttribute : Attribute
    {
        public NoForeignKeyAttribute() { }
    }
}
