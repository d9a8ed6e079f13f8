// Stand-in for the DevExpress type DevExpress.XtraTreeList.Columns.TreeListColumn: a column of a tree list (field, caption, visibility, order, format, editor).
using System;
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        internal TreeList Owner { get; set; }
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Showing a hidden column in this stub gives it VisibleIndex 0, so it goes first.
        /// DevExpress instead places a newly shown column after the visible columns. For example, a
        /// hidden column shown beside columns at 0 and 1 gets 0 here, not 2.
        /// </summary>
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = 0; Owner?.LayoutNodes(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; Owner?.LayoutNodes(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex => Owner?.Columns.IndexOf(this) ?? -1;
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public override string ToString() => Caption ?? FieldName;
    }
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool Printable { get; set; } = true;
    }
    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }
}
