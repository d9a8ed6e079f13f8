// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IDocumentMediator: holds a built document's pages and page settings.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IDocumentMediator
    {
        void SetPageData(object pageData);
    }
}
