// Stand-in for the DevExpress type DevExpress.Xpo.CustomAttribute: a name/value pair attached to a class or member.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public sealed class CustomAttribute : Attribute
    {
        public CustomAttribute(string name, string value) { Name = name; Value = value; }
        public string Name { get; }
        public string Value { get; }
    }
}
