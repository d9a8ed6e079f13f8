// Stand-in for the DevExpress type DevExpress.XtraGrid.Menu.GridViewMenu: the menu a grid view offers on a right click; items the code adds are shown.
using System;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public bool ShowCaption { get; set; } = true;
        public string MenuCaption { get; set; }
    }
}
