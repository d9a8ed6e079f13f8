// Stand-in for the DevExpress type DevExpress.XtraTreeList.TreeList: a control showing nodes with their columns' values, built from a data source (KeyFieldName/ParentFieldName) or appended by the code; drawn as a Windows Forms tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly TreeListTable view;
        private List<TreeListNode> shown = new List<TreeListNode>();
        private List<TreeListColumn> shownColumns = new List<TreeListColumn>();
        private object dataSource;
        private string dataMember = "";
        private TreeListNode focusedNode;
        private int unboundLoad;
        private bool syncing;
        internal readonly List<TreeListNode> Selection = new List<TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            SorterInfo = new DevExpress.XtraTreeList.Sorting.TreeListSortInfoCollection(this);
            view = new TreeListTable(this) { Dock = DockStyle.Fill };
            Controls.Add(view);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public DevExpress.XtraTreeList.Sorting.TreeListSortInfoCollection SorterInfo { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public object MenuManager { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListColumn FocusedColumn { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshDataSource(); } }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                Selection.Clear();
                if (value != null) Selection.Add(value);
                syncing = true;
                try { view.PlaceFocus(shown.IndexOf(value)); } finally { syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        // ---- Building the nodes -------------------------------------------------------------

        /// <summary>Builds the nodes from the data source: each record under the record whose key is its parent value.</summary>
        public void RefreshDataSource()
        {
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember) as IList;
            if (list == null) { if (dataSource != null) { Nodes.Clear(); LayoutNodes(); } return; }
            object focusedRecord = focusedNode?.DataRecord;
            if (Columns.Count == 0) PopulateColumns(list);
            Nodes.Clear();
            var byKey = new Dictionary<object, TreeListNode>();
            var all = new List<TreeListNode>();
            foreach (object rec in list)
            {
                var n = new TreeListNode(this, null, rec);
                all.Add(n);
                object key = DevExpress.XtraGrid.Views.Base.RowValues.Get(rec, KeyFieldName);
                if (key != null && key != DBNull.Value && !byKey.ContainsKey(key)) byKey[key] = n;
            }
            foreach (var n in all)
            {
                object parent = DevExpress.XtraGrid.Views.Base.RowValues.Get(n.DataRecord, ParentFieldName);
                if (parent != null && parent != DBNull.Value && byKey.TryGetValue(parent, out var p) && p != n) { n.ParentNode = p; p.Nodes.Add(n); }
                else Nodes.Add(n);
            }
            LayoutNodes();
            focusedNode = null;
            var again = focusedRecord == null ? null : all.FirstOrDefault(n => Equals(n.DataRecord, focusedRecord));
            FocusedNode = again ?? Nodes.FirstNode;
        }
        private void PopulateColumns(IList list)
        {
            var props = ListBindingHelper.GetListItemProperties(list);
            int i = 0;
            foreach (PropertyDescriptor p in props)
                Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
        }
        public void PopulateColumns() { if (dataSource != null && ListBindingHelper.GetList(dataSource) is IList l) { Columns.Clear(); PopulateColumns(l); } }

        /// <summary>Adds a node with these column values (in column order) under the parent node (null: at the top).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, parentNode, null);
            if (nodeData is object[] values) n.SetValuesFrom(values);
            else if (nodeData != null) n.DataRecord = nodeData;
            (parentNode?.Nodes ?? Nodes).Add(n);
            LayoutNodes();
            return n;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public void DeleteNode(TreeListNode node) { (node.ParentNode?.Nodes ?? Nodes).Remove(node); LayoutNodes(); }
        public void ClearNodes() { Nodes.Clear(); FocusedNode = null; LayoutNodes(); }
        public void BeginUnboundLoad() { unboundLoad++; }
        public void EndUnboundLoad() { if (unboundLoad > 0 && --unboundLoad == 0) LayoutNodes(); }
        public void BeginInit() { unboundLoad++; }
        public void EndInit() { EndUnboundLoad(); }
        public void BeginUpdate() { unboundLoad++; }
        public void EndUpdate() { EndUnboundLoad(); }

        private IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (var n in nodes) { yield return n; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }
        public TreeListNode FindNodeByID(int id) => AllNodes(Nodes).FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByKeyID(object keyId) => AllNodes(Nodes).FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), keyId));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes(Nodes).FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        public int AllNodesCount => AllNodes(Nodes).Count();

        // ---- Reading the nodes --------------------------------------------------------------

        public object GetDataRecordByNode(TreeListNode node) => node?.DataRecord;
        public object GetFocusedRow() => focusedNode?.DataRecord;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.DataRecord;
        public object GetFocusedRowCellValue(TreeListColumn column) => focusedNode?.GetValue(column);
        public object GetFocusedRowCellValue(string fieldName) => focusedNode?.GetValue(fieldName);
        public string GetFocusedDisplayText() => focusedNode?.GetDisplayText(FocusedColumn);
        public object GetRowCellValue(TreeListNode node, TreeListColumn column) => node?.GetValue(column);
        public object GetRowCellValue(TreeListNode node, string fieldName) => node?.GetValue(fieldName);
        public void SetFocusedNodeValue(TreeListColumn column, object value) => focusedNode?.SetValue(column, value);
        public List<object> GetSelectedObjects() => Selection.Select(n => n.DataRecord ?? n.Tag).Where(o => o != null).ToList();
        public List<T> GetSelectedObjects<T>() => GetSelectedObjects().OfType<T>().ToList();
        public List<TreeListNode> GetNodeList() => AllNodes(Nodes).ToList();
        public void SelectNode(TreeListNode node) { if (node != null && !Selection.Contains(node)) Selection.Add(node); }
        public void UnselectNode(TreeListNode node) => Selection.Remove(node);
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void MoveFirst() => FocusedNode = Nodes.FirstNode;
        public void MoveLast() => FocusedNode = Nodes.LastNode;
        public void ExpandAll() { BeginUnboundLoad(); foreach (var n in Nodes) n.ExpandAll(); EndUnboundLoad(); }
        public void CollapseAll() { BeginUnboundLoad(); foreach (var n in Nodes) n.CollapseAll(); EndUnboundLoad(); }
        public void BestFitColumns() { }
        public bool PostEditor() => true;
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void UpdateCurrentNode() { if (focusedNode != null) RefreshNode(focusedNode); }
        public void RefreshNode(TreeListNode node) { view.Invalidate(); }
        public void ForceInitialize() { }
        public void ExpandToLevel(int level) { BeginUnboundLoad(); foreach (var n in AllNodes(Nodes)) n.Expanded = n.Level < level; EndUnboundLoad(); }

        // ---- Drawing ------------------------------------------------------------------------

        /// <summary>Lays the nodes out as table rows: the visible nodes in tree order (children of expanded nodes), in the visible columns.</summary>
        internal void LayoutNodes()
        {
            if (unboundLoad > 0) return;
            shownColumns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (shownColumns.Count == 0) shownColumns = Columns.ToList();
            shown = new List<TreeListNode>();
            AddShown(Nodes);
            syncing = true;
            try { view.Show(shownColumns, shown.Count, OptionsView.ShowCheckBoxes, !(OptionsBehavior.Editable && !OptionsBehavior.ReadOnly)); view.PlaceFocus(shown.IndexOf(focusedNode)); }
            finally { syncing = false; }
        }
        private void AddShown(TreeListNodes nodes)
        {
            IEnumerable<TreeListNode> ordered = nodes;
            var sort = Columns.Where(c => c.SortIndex >= 0).OrderBy(c => c.SortIndex).ToList();
            if (sort.Count > 0)
                ordered = nodes.OrderBy(n => n, Comparer<TreeListNode>.Create((a, b) =>
                {
                    foreach (var c in sort)
                    {
                        var ce = new CompareNodeValuesEventArgs(a, b, c);
                        CompareNodeValues?.Invoke(this, ce);
                        int r = ce.Handled ? ce.Result : DevExpress.XtraGrid.Views.Base.ColumnView.CompareValues(a.GetValue(c), b.GetValue(c));
                        if (c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending) r = -r;
                        if (r != 0) return r;
                    }
                    return 0;
                }));
            foreach (var n in ordered)
            {
                if (!n.Visible) continue;
                shown.Add(n);
                if (n.Expanded) AddShown(n.Nodes);
            }
        }

        // What the table asks for and tells back.
        internal int FocusedRowIndex => shown.IndexOf(focusedNode);
        internal TreeListNode NodeAt(int row) => row >= 0 && row < shown.Count ? shown[row] : null;
        internal TreeListColumn ColumnAt(int col) => col >= 0 && col < shownColumns.Count ? shownColumns[col] : null;
        internal string CellText(int row, int col)
        {
            var n = NodeAt(row); var c = ColumnAt(col);
            if (n == null || c == null) return "";
            object v = n.GetValue(c);
            string text = v is IFormattable f && !string.IsNullOrEmpty(c.Format.FormatString) ? f.ToString(c.Format.FormatString, null) : Convert.ToString(v);
            if (CustomDrawNodeCell != null)
            {
                var e = new CustomDrawNodeCellEventArgs(n, c, v, text);
                CustomDrawNodeCell(this, e);
                text = e.CellText;
            }
            if (col == 0) text = new string(' ', 4 * n.Level) + (n.HasChildren ? (n.Expanded ? "\u25BE " : "\u25B8 ") : "   ") + text;
            return text;
        }
        internal DevExpress.Utils.AppearanceObject CellStyle(int row, int col)
        {
            var e = new GetCustomNodeCellStyleEventArgs { Node = NodeAt(row), Column = ColumnAt(col) };
            if (NodeCellStyle != null && e.Node != null) NodeCellStyle(this, e);
            return e.Appearance;
        }
        internal void FocusFromTable(int row, int col)
        {
            if (syncing) return;
            FocusedColumn = ColumnAt(col) ?? FocusedColumn;
            FocusedNode = NodeAt(row);
        }
        internal void SelectionFromTable(IEnumerable<int> rows)
        {
            if (syncing) return;
            Selection.Clear();
            Selection.AddRange(rows.Select(NodeAt).Where(n => n != null));
        }
        internal void ToggleFromTable(int row) { var n = NodeAt(row); if (n != null && n.HasChildren) n.Expanded = !n.Expanded; }
        internal void CheckFromTable(int row, bool value)
        {
            var n = NodeAt(row);
            if (n == null) return;
            n.Checked = value;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        internal bool CheckedAt(int row) => NodeAt(row)?.Checked ?? false;
        internal void ValueFromTable(int row, int col, object value) { var n = NodeAt(row); var c = ColumnAt(col); if (n != null && c != null) n.SetValue(c, value); }
        internal void ClickFromTable(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }
        internal void DoubleClickFromTable(MouseEventArgs e) { OnDoubleClick(e); OnMouseDoubleClick(e); }
        internal void KeyDownFromTable(KeyEventArgs e) { OnKeyDown(e); }
        internal void MenuFromTable(Point pt) { RaisePopupMenu(pt); }
        private void RaisePopupMenu(Point pt)
        {
            var e = new PopupMenuShowingEventArgs(TreeListMenuType.Node, new DevExpress.XtraTreeList.Menu.TreeListMenu(this), pt, new DevExpress.XtraTreeList.TreeListHitInfo { Node = focusedNode, Column = FocusedColumn ?? Columns.FirstOrDefault(c => c.Visible) });
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.ShowPopup(this, pt);
        }

        // ---- Layout, export -----------------------------------------------------------------

        public void SaveLayoutToXml(string xmlFile) => LayoutXml().Save(xmlFile);
        public void SaveLayoutToXml(string xmlFile, object options) => SaveLayoutToXml(xmlFile);
        public void SaveLayoutToStream(Stream stream) => LayoutXml().Save(stream);
        public void RestoreLayoutFromXml(string xmlFile) { if (File.Exists(xmlFile)) ApplyLayout(XDocument.Load(xmlFile)); }
        public void RestoreLayoutFromXml(string xmlFile, object options) => RestoreLayoutFromXml(xmlFile);
        public void RestoreLayoutFromStream(Stream stream) => ApplyLayout(XDocument.Load(stream));
        private XDocument LayoutXml() => new XDocument(new XElement("Layout", Columns.Select(c => new XElement("Column",
            new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))));
        private void ApplyLayout(XDocument doc)
        {
            foreach (var e in doc.Root?.Elements("Column") ?? Enumerable.Empty<XElement>())
            {
                string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                var c = Columns.FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name) ?? Columns.FirstOrDefault(x => x.FieldName == field);
                if (c == null) continue;
                c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                c.Visible = (bool?)e.Attribute("Visible") ?? c.Visible;
                c.Width = (int?)e.Attribute("Width") ?? c.Width;
            }
            LayoutNodes();
        }
        // Printing and export are a renderer's work: they only let the code run.
        public void ExportToXls(string filePath) { }
        public void ExportToXls(string filePath, object options) { }
        public void ExportToXlsx(string filePath) { }
        public void ExportToXlsx(string filePath, object options) { }
        public void ExportToPdf(string filePath) { }
        public void ExportToPdf(string filePath, object options) { }
        public void ExportToCsv(string filePath) { }
        public void ExportToCsv(string filePath, object options) { }
        public void ExportToRtf(string filePath) { }
        public void ExportToDocx(string filePath) { }
        public void ExportToHtml(string filePath) { }
        public void ShowPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.ShowPreview(); }
        public void ExportToXls(System.IO.Stream stream) { }
        public void ExportToXls(System.IO.Stream stream, object options) { }
        public void ExportToXlsx(System.IO.Stream stream) { }
        public void ExportToXlsx(System.IO.Stream stream, object options) { }
        public void ExportToPdf(System.IO.Stream stream) { }
        public void ExportToPdf(System.IO.Stream stream, object options) { }
        public void ExportToCsv(System.IO.Stream stream) { }
        public void ExportToCsv(System.IO.Stream stream, object options) { }
        public void ExportToRtf(string filePath, object options) { }
        public void ExportToRtf(System.IO.Stream stream) { }
        public void ExportToRtf(System.IO.Stream stream, object options) { }
        public void ExportToDocx(string filePath, object options) { }
        public void ExportToDocx(System.IO.Stream stream) { }
        public void ExportToDocx(System.IO.Stream stream, object options) { }
        public void ExportToDoc(string filePath) { }
        public void ExportToDoc(string filePath, object options) { }
        public void ExportToDoc(System.IO.Stream stream) { }
        public void ExportToDoc(System.IO.Stream stream, object options) { }
        public void ExportToHtml(string filePath, object options) { }
        public void ExportToHtml(System.IO.Stream stream) { }
        public void ExportToHtml(System.IO.Stream stream, object options) { }
        public void ExportToText(string filePath) { }
        public void ExportToText(string filePath, object options) { }
        public void ExportToText(System.IO.Stream stream) { }
        public void ExportToText(System.IO.Stream stream, object options) { }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.Print(); }
        /// <summary>Prints the shown columns' captions, then one line a shown node (indented by its level); gives the document's name (the form's title).</summary>
        internal string PrintRows(DevExpress.XtraPrinting.BrickGraphics graph)
        {
            LayoutNodes();
            var lines = new List<string> { string.Join(" | ", shownColumns.Select(c => c.Caption)) };
            foreach (var n in shown) lines.Add(new string(' ', 2 * n.Level) + string.Join(" | ", shownColumns.Select(c => n.GetDisplayText(c))));
            for (int i = 0; i < lines.Count; i++) graph.DrawString(lines[i], new System.Drawing.RectangleF(0, i * 20, graph.ClientPageSize.Width, 20));
            return FindForm()?.Text ?? Name;
        }

        // ---- Events -------------------------------------------------------------------------

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event NodeEventHandler AfterCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CompareNodeValuesEventHandler CompareNodeValues;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public TreeListMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
    public enum TreeListMultiSelectMode { RowSelect, CellSelect }
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
        public object FocusRectStyle { get; set; }
        public object TreeLineStyle { get; set; }
        public object CheckBoxStyle { get; set; }
    }
    public class TreeListOptionsLayout
    {
        public bool StoreAppearance { get; set; }
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject EvenRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject OddRow { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
