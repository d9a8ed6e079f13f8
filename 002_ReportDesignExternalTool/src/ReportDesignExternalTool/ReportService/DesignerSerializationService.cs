/*
 * Replaces the base service's watermark serialization through explicit ISerializationService
 * members. A watermark is written to a memory stream and returned as bytes. Deserialization
 * restores a new Watermark from such bytes, and other members come from SerializationService.
 */
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Service.Native.Services;

namespace ReportDesignExternalTool.ReportService {
    internal class DesignerSerializationService : SerializationService, ISerializationService {
        byte[] ISerializationService.Serialize(Watermark watermark){
            using(MemoryStream stream = new MemoryStream()) {
                watermark.SaveToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A fresh Watermark is filled from the stream, so the result shares no state with any
        /// earlier watermark.
        /// </summary>
        Watermark ISerializationService.DeserializeWatermark(byte[] data) {
            var result = new Watermark();
            using(MemoryStream stream = new MemoryStream(data)) {
                result.RestoreFromStream(stream);
                return result;
            }
        }
    }
}
