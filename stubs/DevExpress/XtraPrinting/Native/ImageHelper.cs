// Stand-in for the DevExpress type DevExpress.XtraPrinting.Native.ImageHelper: the bytes (PNG) of a brick's image.
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.XtraPrinting.Native
{
    public static class ImageHelper
    {
        public static byte[] GetImageBytes(ImageSource source)
        {
            using (var stream = new MemoryStream())
            {
                source.Image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
