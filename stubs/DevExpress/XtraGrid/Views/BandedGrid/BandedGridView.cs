// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.BandedGrid.BandedGridView: a grid view whose columns sit under bands (the bands are held; the rows show as in a grid view).
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;
        public override GridColumn CreateColumn() => new BandedGridColumn();
    }
}
