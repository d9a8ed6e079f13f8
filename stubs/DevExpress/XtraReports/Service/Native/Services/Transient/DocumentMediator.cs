// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Transient.DocumentMediator: holds one built document: its pages (VirtualDocument) and page settings.
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Native.Services.BinaryStore;

namespace DevExpress.XtraReports.Service.Native.Services.Transient
{
    public class DocumentMediator : IDocumentMediator
    {
        public DocumentMediator(ISerializationService serializationService, IDALService dalService, IBinaryDataStorageServiceProvider binaryDataStorageServiceProvider) { }
        protected VirtualDocument VirtualDocument { get; } = new VirtualDocument();
        public object PageData { get; private set; }
        public void SetPageData(object pageData) => PageData = pageData;
        protected virtual void LoadPage(int pageIndex) { }
    }

    /// <summary>The pages of a built document.</summary>
    public class VirtualDocument
    {
        public List<Page> Pages { get; } = new List<Page>();
    }
}
