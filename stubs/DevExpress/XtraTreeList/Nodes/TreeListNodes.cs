// Stand-in for the DevExpress type DevExpress.XtraTreeList.Nodes.TreeListNodes: the child nodes of a tree list or of a node.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode>
    {
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        public TreeListNode Add(object[] nodeData) => TreeList.AppendNode(nodeData, ParentNode);
        public void Remove(TreeListNode node, bool dummy) => Remove(node);
        protected override void ClearItems() { base.ClearItems(); TreeList?.LayoutNodes(); }
    }
}
