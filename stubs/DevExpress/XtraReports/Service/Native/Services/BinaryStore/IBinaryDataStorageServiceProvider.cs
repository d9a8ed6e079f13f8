// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.BinaryStore.IBinaryDataStorageServiceProvider: stores the binary data of documents.

namespace DevExpress.XtraReports.Service.Native.Services.BinaryStore
{
    public interface IBinaryDataStorageServiceProvider { }
}
