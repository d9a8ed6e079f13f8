// Stand-in for the DevExpress type DevExpress.XtraPrinting.ImageSource: an image a brick or report control shows.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>An image a brick or report control shows.</summary>
    public class ImageSource
    {
        public ImageSource(Image image) { Image = image; }
        public ImageSource(Image image, bool useSvgImage) { Image = image; }
        public Image Image { get; private set; }
        public bool IsSvg { get { return false; } }
        public static ImageSource FromFile(string path) { return new ImageSource(Image.FromFile(path)); }
    }
}
