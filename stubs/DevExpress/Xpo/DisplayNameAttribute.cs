// Stand-in for the DevExpress type DevExpress.Xpo.DisplayNameAttribute: the caption of a member or class in grids and editors.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute() { }
        public DisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }
}
