// Stand-in for the DevExpress type DevExpress.DataAccess.ObjectBinding.HighlightedAssemblyAttribute: marks an assembly the data-source wizard lists first.
using System;

namespace DevExpress.DataAccess.ObjectBinding
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class HighlightedAssemblyAttribute : Attribute { }

    /// <summary>Marks a class the data-source wizard lists first.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HighlightedClassAttribute : Attribute { }

    /// <summary>Marks an interface the data-source wizard lists first.</summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class HighlightedInterfaceAttribute : Attribute { }

    /// <summary>Marks a member (e.g. a constructor) the data-source wizard offers first.</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public class HighlightedMemberAttribute : Attribute { }
}
