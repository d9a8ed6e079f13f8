// Stand-in for the DevExpress type DevExpress.XtraGrid.Menu.GridViewMenu: the menu a grid view offers on a right click (its items are held).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu
    {
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public List<object> Items { get; } = new List<object>();
        public bool ShowCaption { get; set; } = true;
        public string MenuCaption { get; set; }
    }
}
