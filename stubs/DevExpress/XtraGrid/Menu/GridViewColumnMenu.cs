// Stand-in for the DevExpress type DevExpress.XtraGrid.Menu.GridViewColumnMenu: the menu a grid view offers on a right click on a column header.
namespace DevExpress.XtraGrid.Menu
{
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }
    }
}
