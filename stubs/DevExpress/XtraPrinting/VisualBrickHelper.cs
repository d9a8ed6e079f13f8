// Stand-in for the DevExpress type DevExpress.XtraPrinting.VisualBrickHelper: draws a brick (a plain renderer: its frame and its text).
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public static class VisualBrickHelper
    {
        /// <summary>Draws the brick into rect, given in documents (1/300 inch), as bricks are measured.</summary>
        public static void DrawBrick(VisualBrick brick, IGraphics graphics, RectangleF rect)
        {
            graphics.Graphics.PageUnit = GraphicsUnit.Document;
            graphics.Graphics.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width - 3, rect.Height - 3);
            if (!string.IsNullOrEmpty(brick.Text))
                graphics.Graphics.DrawString(brick.Text, SystemFonts.DefaultFont, Brushes.Black, rect);
        }
    }
}
