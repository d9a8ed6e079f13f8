// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Card.CardView: a view that shows each row as a card (here its rows show as a table).
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) { GridControl = grid; }
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public bool FocusedCardTopFieldIndex { get; set; }
    }
}
