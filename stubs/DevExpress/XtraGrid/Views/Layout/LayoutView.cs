// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Layout.LayoutView: a view that shows each row as a card of fields (here its rows show as a table).
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) { GridControl = grid; }
        public LayoutViewCard TemplateCard { get; set; } = new LayoutViewCard();
        public string CardCaptionFormat { get; set; }
        public int CardMinSize { get; set; }
        public override GridColumn CreateColumn() => new LayoutViewColumn();
    }
}
