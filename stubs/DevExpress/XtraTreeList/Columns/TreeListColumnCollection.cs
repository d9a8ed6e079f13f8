// Stand-in for the DevExpress type DevExpress.XtraTreeList.Columns.TreeListColumnCollection: the columns of a tree list, found by field name.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        /// <summary>
        /// A key that matches no column's field name falls back here to a column with that Name.
        /// DevExpress's string indexer looks columns up by field name only.
        /// </summary>
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.Owner = owner; owner?.LayoutNodes(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner?.LayoutNodes(); }
    }
}
