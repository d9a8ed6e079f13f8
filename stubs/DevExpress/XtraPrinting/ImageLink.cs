// Stand-in for the DevExpress type DevExpress.XtraPrinting.ImageLink: a link that prints one image.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A link that prints one image (page header images of the grid's print info).</summary>
    public class ImageLink : Link
    {
        public ImageLink() { }
        public ImageLink(Image image) { Image = image; }
        public Image Image { get; set; }
    }
}
