// Stand-in for the DevExpress type DevExpress.Utils.Drawing.GraphicsCache: a drawing surface handed to painters.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }
}
