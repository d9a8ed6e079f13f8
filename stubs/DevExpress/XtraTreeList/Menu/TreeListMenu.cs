// Stand-in for the DevExpress type DevExpress.XtraTreeList.Menu.TreeListMenu: the menu a tree list offers on a right click; items the code adds are shown.
namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public bool ShowCaption { get; set; }
    }
}
