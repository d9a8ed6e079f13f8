// Stand-in for the DevExpress type DevExpress.Xpo.MemberDesignTimeVisibilityAttribute: whether a member is listed at design time.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute() : this(true) { }
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; }
    }
}
