// Stand-in for the DevExpress type DevExpress.Xpo.DelayedAttribute: the member is read on first access (here values are in memory, so only the arguments are held).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }
        public DelayedAttribute(bool updateModifiedOnly) { UpdateModifiedOnly = updateModifiedOnly; }
        public DelayedAttribute(string fieldName) { FieldName = fieldName; }
        public DelayedAttribute(string fieldName, bool updateModifiedOnly) { FieldName = fieldName; UpdateModifiedOnly = updateModifiedOnly; }
        public DelayedAttribute(string fieldName, string groupName) { FieldName = fieldName; GroupName = groupName; }
        public string FieldName { get; }
        public string GroupName { get; }
        public bool UpdateModifiedOnly { get; }
    }
}
