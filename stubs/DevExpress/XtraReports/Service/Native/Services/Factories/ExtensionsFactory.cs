// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.ExtensionsFactory: the extensions of the report service; ReflectionTypeLoadExceptionWrapper carries a failed type load.
using System;
using System.Reflection;

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public class ExtensionsFactory : IExtensionsFactory
    {
        public class ReflectionTypeLoadExceptionWrapper : Exception
        {
            public ReflectionTypeLoadExceptionWrapper(ReflectionTypeLoadException inner) : base(inner.Message, inner) { }
        }
    }
}
