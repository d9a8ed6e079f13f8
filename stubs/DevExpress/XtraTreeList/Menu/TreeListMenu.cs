// Stand-in for the DevExpress type DevExpress.XtraTreeList.Menu.TreeListMenu: the menu a tree list offers on a right click (its items are held).
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public List<object> Items { get; } = new List<object>();
        public bool ShowCaption { get; set; }
    }
}
