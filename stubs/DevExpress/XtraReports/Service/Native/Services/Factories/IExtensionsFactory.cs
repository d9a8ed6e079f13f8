// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.IExtensionsFactory: creates the extensions of the report service.

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public interface IExtensionsFactory { }
}
