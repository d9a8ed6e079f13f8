// Stand-in for the DevExpress type DevExpress.XtraTreeList.Sorting.TreeListSortInfo: a tree-list column and its sort order.
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Sorting
{
    public class TreeListSortInfo
    {
        public TreeListSortInfo(TreeListColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public TreeListColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }
    /// <summary>The tree list's sort: sets the columns' sort order and lays the nodes out again.</summary>
    public class TreeListSortInfoCollection : System.Collections.ObjectModel.Collection<TreeListSortInfo>
    {
        private readonly TreeList owner;
        internal TreeListSortInfoCollection(TreeList owner) { this.owner = owner; }
        public void ClearAndAddRange(TreeListSortInfo[] infos)
        {
            Clear();
            foreach (var c in owner.Columns) { c.SortOrder = DevExpress.Data.ColumnSortOrder.None; c.SortIndex = -1; }
            foreach (var i in infos) { i.Column.SortIndex = Count; i.Column.SortOrder = i.SortOrder; Add(i); }
            owner.LayoutNodes();
        }
    }
}
