// Stand-in for the DevExpress type DevExpress.XtraScheduler.PopupMenuShowingEventArgs: raised when a scheduler's context menu is about to open.
using System;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point location) { Location = location; }

        public Point Location { get; }
    }
}
