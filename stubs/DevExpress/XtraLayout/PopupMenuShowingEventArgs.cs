// Stand-in for the DevExpress type DevExpress.XtraLayout.PopupMenuShowingEventArgs: the arguments of the layout control's context menu being shown.
using System;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(BaseLayoutItem hitItem, Point point) { HitInfo = hitItem; Point = point; }
        public BaseLayoutItem HitInfo { get; }
        public Point Point { get; }
        public object Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
