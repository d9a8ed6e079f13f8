// Stand-in for the DevExpress type DevExpress.XtraPrinting.VisualBrickHelper: draws a brick (a plain renderer: its frame).
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public static class VisualBrickHelper
    {
        public static void DrawBrick(VisualBrick brick, IGraphics graphics, RectangleF rect) =>
            graphics.Graphics.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
    }
}
