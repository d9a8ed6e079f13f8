// Stand-in for the DevExpress type DevExpress.Drawing.DXImage: an image of the drawing engine (wraps a System.Drawing image).
using System.Drawing;

namespace DevExpress.Drawing
{
    public class DXImage
    {
        public DXImage(Image image) { NativeImage = image; }
        public Image NativeImage { get; }
        public static explicit operator DXImage(Bitmap bitmap) => new DXImage(bitmap);
    public static implicit operator Image(DXImage image) => image?.NativeImage;
    }
}
