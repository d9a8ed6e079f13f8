// Stand-in for the DevExpress event types of DevExpress.XtraTreeList (NodeEventArgs, FocusedNodeChangedEventArgs, CustomDrawNodeCellEventArgs, PopupMenuShowingEventArgs, TreeListHitInfo, FilterPopupCheckedListBoxEventArgs): what the tree list tells the code when the user acts or a node is drawn.
using System;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object cellValue, string cellText) { Node = node; Column = column; CellValue = cellValue; CellText = cellText; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue { get; }
        public string CellText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public enum TreeListMenuType { User, Column, Summary, Node }
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
    }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListMenuType menuType, DevExpress.XtraTreeList.Menu.TreeListMenu menu, Point point, TreeListHitInfo hitInfo) { MenuType = menuType; Menu = menu; Point = point; HitInfo = hitInfo; }
        public TreeListMenuType MenuType { get; }
        public DevExpress.XtraTreeList.Menu.TreeListMenu Menu { get; set; }
        public Point Point { get; }
        public TreeListHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class FilterPopupCheckedListBoxEventArgs : EventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(TreeListColumn column) { Column = column; }
        public TreeListColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit CheckedComboBox { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
    }
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);
}

namespace DevExpress.XtraTreeList
{
    // Stand-in for CompareNodeValuesEventArgs: the tree list asks the code to order two nodes by a column; Handled with Result replaces the default comparison.
    public class CompareNodeValuesEventArgs : EventArgs
    {
        public CompareNodeValuesEventArgs(TreeListNode node1, TreeListNode node2, TreeListColumn column) { Node1 = node1; Node2 = node2; Column = column; }
        public TreeListNode Node1 { get; }
        public TreeListNode Node2 { get; }
        public TreeListColumn Column { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CompareNodeValuesEventHandler(object sender, CompareNodeValuesEventArgs e);
}
