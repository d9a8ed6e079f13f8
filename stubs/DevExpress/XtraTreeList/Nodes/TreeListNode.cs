// Stand-in for the DevExpress type DevExpress.XtraTreeList.Nodes.TreeListNode: a node of a tree list: its values (or data record), child nodes, check and expand state.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private static int nextId;
        private readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();

        public TreeListNode(TreeList treeList, TreeListNode parent, object dataRecord)
        {
            TreeList = treeList; ParentNode = parent; DataRecord = dataRecord; Id = nextId++;
            Nodes = new TreeListNodes(treeList, this);
        }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public TreeListNodes Nodes { get; }
        public int Id { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        /// <summary>Whether the node's children are shown; changing it lays the tree out again.</summary>
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; TreeList?.LayoutNodes(); } }
        private bool expanded;
        public bool Checked { get => CheckState == System.Windows.Forms.CheckState.Checked; set => CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Visible { get; set; } = true;
        public bool Selected => TreeList?.Selection.Contains(this) ?? false;
        public bool Focused => TreeList?.FocusedNode == this;
        internal object DataRecord { get; set; }

        /// <summary>A column's value: set on the node, else read from its data record.</summary>
        public object GetValue(TreeListColumn column)
        {
            if (column == null) return null;
            if (values.TryGetValue(column, out object v)) return v;
            return DataRecord == null ? null : DevExpress.XtraGrid.Views.Base.RowValues.Get(DataRecord, column.FieldName);
        }
        public object GetValue(string fieldName)
        {
            var column = TreeList?.Columns[fieldName];
            if (column != null) return GetValue(column);
            return DataRecord == null ? null : DevExpress.XtraGrid.Views.Base.RowValues.Get(DataRecord, fieldName);
        }
        public object GetValue(int columnIndex) => TreeList != null && columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;
        /// <summary>
        /// The text is Convert.ToString of the value; the column's Format and ColumnEdit are not
        /// applied, unlike DevExpress, which formats display text through them.
        /// </summary>
        public string GetDisplayText(TreeListColumn column) => Convert.ToString(GetValue(column));
        public string GetDisplayText(string fieldName) => Convert.ToString(GetValue(fieldName));
        public void SetValue(TreeListColumn column, object value)
        {
            if (column == null) return;
            if (DataRecord != null && !string.IsNullOrEmpty(column.FieldName)) DevExpress.XtraGrid.Views.Base.RowValues.Set(DataRecord, column.FieldName, value);
            else values[column] = value;
            TreeList?.RefreshNode(this);
        }
        public void SetValue(string fieldName, object value) { var c = TreeList?.Columns[fieldName]; if (c != null) SetValue(c, value); }
        public void SetValue(int columnIndex, object value) { if (TreeList != null && columnIndex >= 0 && columnIndex < TreeList.Columns.Count) SetValue(TreeList.Columns[columnIndex], value); }
        internal void SetValuesFrom(object[] nodeData)
        {
            if (nodeData == null || TreeList == null) return;
            for (int i = 0; i < nodeData.Length && i < TreeList.Columns.Count; i++) values[TreeList.Columns[i]] = nodeData[i];
        }
        public void ExpandAll() { TreeList?.BeginUnboundLoad(); Expanded = true; foreach (var n in Nodes) n.ExpandAll(); TreeList?.EndUnboundLoad(); }
        public void CollapseAll() { TreeList?.BeginUnboundLoad(); Expanded = false; foreach (var n in Nodes) n.CollapseAll(); TreeList?.EndUnboundLoad(); }
        public TreeListNode NextNode => ParentNode == null ? SiblingAfter(TreeList?.Nodes) : SiblingAfter(ParentNode.Nodes);
        public TreeListNode PrevNode { get { var list = ParentNode == null ? TreeList?.Nodes : ParentNode.Nodes; int i = list?.IndexOf(this) ?? -1; return i > 0 ? list[i - 1] : null; } }
        private TreeListNode SiblingAfter(TreeListNodes list) { int i = list?.IndexOf(this) ?? -1; return i >= 0 && i + 1 < list.Count ? list[i + 1] : null; }
        public TreeListNode FirstNode => Nodes.FirstOrDefault();
        public TreeListNode LastNode => Nodes.LastOrDefault();
        public override string ToString() => Convert.ToString(GetValue(0));
    }
}
