// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.IDocumentMediatorFactory: creates document mediators.

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public interface IDocumentMediatorFactory { }
}
