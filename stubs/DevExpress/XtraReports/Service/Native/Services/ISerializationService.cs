// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.ISerializationService: serializes the parts of a document.
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface ISerializationService
    {
        byte[] Serialize(Watermark watermark);
        Watermark DeserializeWatermark(byte[] data);
    }
}
