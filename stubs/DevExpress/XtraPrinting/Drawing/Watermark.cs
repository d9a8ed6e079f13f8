// Stand-in for the DevExpress type DevExpress.XtraPrinting.Drawing.Watermark: the watermark of a document (its text), saved to and read from a stream.
using System.IO;

namespace DevExpress.XtraPrinting.Drawing
{
    public class Watermark
    {
        public string Text { get; set; } = "";
        public void SaveToStream(Stream stream)
        {
            var writer = new StreamWriter(stream);
            writer.Write(Text);
            writer.Flush();
        }
        public void RestoreFromStream(Stream stream) => Text = new StreamReader(stream).ReadToEnd();
    }
}
