// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.IDocumentBuildFactory: creates document builds.

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public interface IDocumentBuildFactory { }
}
