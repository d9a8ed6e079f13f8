// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.VisibilityChangedEventArgs: the arguments of a dock panel shown or hidden.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility) { Panel = panel; Visibility = visibility; }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
    }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
}
