// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView: a banded view whose columns may lie in several rows of a band (held; the rows show as in a grid view).
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}
