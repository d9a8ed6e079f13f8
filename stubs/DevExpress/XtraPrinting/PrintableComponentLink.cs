// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintableComponentLink: a link that prints one component; a grid's (and a tree list's) document lists its shown columns and rows, a pivot grid's its headers and laid-out rows, another component's names it and lists the rows of its data source.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLinkBase : Link
    {
        public PrintableComponentLinkBase() { }
        public PrintableComponentLinkBase(PrintingSystemBase ps) : base(ps) { }
        public IComponent Component { get; set; }
        /// <summary>The printing system holding the component's printed document, for its exports.</summary>
        internal static PrintingSystemBase Dokument(IComponent component)
        {
            var link = new PrintableComponentLink { Component = component };
            link.CreateDocument();
            return link.PrintingSystem;
        }
        /// <summary>A grid (or one of its views) prints its shown columns and rows; another component its name, then one line per row of its data source (the row's values joined by "; ").</summary>
        protected override void CreateDetailContent(BrickGraphics graph)
        {
            var view = Component as DevExpress.XtraGrid.Views.Base.ColumnView ?? (Component as DevExpress.XtraGrid.GridControl)?.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view != null) { PrintingSystem.Document.Name = view.PrintRows(graph); return; }
            if (Component is DevExpress.XtraPivotGrid.PivotGridControl pivot) { pivot.PrintRows(graph); return; }
            if (Component is DevExpress.XtraTreeList.TreeList tree) { PrintingSystem.Document.Name = tree.PrintRows(graph); return; }
            var c = Component as System.Windows.Forms.Control;
            var site = Component?.Site;
            float y = 0;
            graph.DrawString(c?.Name ?? site?.Name ?? Component?.GetType().Name ?? "", new System.Drawing.RectangleF(0, y, 600, 20));
            var prop = Component == null ? null : TypeDescriptor.GetProperties(Component)["DataSource"];
            var rows = prop == null ? null : DevExpress.XtraReports.UI.DataContext.Rows(prop.GetValue(Component), null);
            if (rows == null) return;
            foreach (var row in rows)
            {
                y += 20;
                graph.DrawString(RowText(row), new System.Drawing.RectangleF(0, y, 600, 20));
            }
        }

        private static string RowText(object row)
        {
            var drv = row as System.Data.DataRowView;
            if (drv != null) return string.Join("; ", drv.Row.ItemArray);
            var values = new System.Collections.Generic.List<string>();
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(row))
                if (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(System.DateTime))
                    values.Add(System.Convert.ToString(p.GetValue(row)));
            return values.Count > 0 ? string.Join("; ", values) : System.Convert.ToString(row);
        }
    }

    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) : base(ps) { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }
    }
}
