// Stand-in for the DevExpress type DevExpress.XtraEditors.ListBoxDrawItemEventArgs: an item of a list being drawn, which the code may draw itself.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(int index, object item, Rectangle bounds, DevExpress.Utils.Drawing.GraphicsCache cache) { Index = index; Item = item; Bounds = bounds; Cache = cache; }
        public int Index { get; }
        public object Item { get; }
        public Rectangle Bounds { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}
