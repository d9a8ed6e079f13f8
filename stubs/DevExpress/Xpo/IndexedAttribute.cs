// Stand-in for the DevExpress type DevExpress.Xpo.IndexedAttribute: the member is indexed in the database.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class IndexedAttribute : Attribute
    {
        public IndexedAttribute() { }
        public IndexedAttribute(string additionalFields) { AdditionalFields = additionalFields; }
        public string AdditionalFields { get; }
        public bool Unique { get; set; }
        public string Name { get; set; }
    }
}
