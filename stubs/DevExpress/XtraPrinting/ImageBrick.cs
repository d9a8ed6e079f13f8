// Stand-in for the DevExpress type DevExpress.XtraPrinting.ImageBrick: a brick showing an image, with its sizing and alignment.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover, Tile }

    public enum ImageAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class ImageBrick : VisualBrick
    {
        public ImageBrick() { }
        public ImageBrick(BrickStyle style) : base(style) { }
        public ImageBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor) { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; }
        public Image Image { get; set; }
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode SizeMode { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }
}
