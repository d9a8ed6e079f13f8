// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs: a right click on the grid: what was clicked, where, and the view's menu.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, Point point, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; Point = point; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
