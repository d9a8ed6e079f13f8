// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.SerializationService: serializes the parts of a document (watermarks through their streams).
using System.IO;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public class SerializationService : ISerializationService
    {
        public byte[] Serialize(Watermark watermark)
        {
            using (var stream = new MemoryStream())
            {
                watermark.SaveToStream(stream);
                return stream.ToArray();
            }
        }
        public Watermark DeserializeWatermark(byte[] data)
        {
            var result = new Watermark();
            using (var stream = new MemoryStream(data))
                result.RestoreFromStream(stream);
            return result;
        }
    }
}
