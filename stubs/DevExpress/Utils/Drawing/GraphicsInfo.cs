// Stand-in for the DevExpress type DevExpress.Utils.Drawing.GraphicsInfo: holds the graphics (and scale) that drawing and measuring use until released.
using System.Drawing;
using DevExpress.Utils.DPI;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsInfo
    {
        public Graphics Graphics { get; private set; }
        public ScaleHelper ScaleHelper { get; private set; }

        public void AddGraphics(Graphics graphics, ScaleHelper scaleHelper)
        {
            Graphics = graphics;
            ScaleHelper = scaleHelper;
        }

        public void ReleaseGraphics()
        {
            Graphics = null;
            ScaleHelper = null;
        }
    }
}
