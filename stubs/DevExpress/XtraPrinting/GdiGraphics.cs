// Stand-in for the DevExpress type DevExpress.XtraPrinting.GdiGraphics: a System.Drawing surface bricks are drawn on.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class GdiGraphics : IGraphics
    {
        public GdiGraphics(Graphics graphics, PrintingSystemBase printingSystem)
        {
            Graphics = graphics;
            PrintingSystem = printingSystem;
        }
        public Graphics Graphics { get; }
        public PrintingSystemBase PrintingSystem { get; }
    }
}
