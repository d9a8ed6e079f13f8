// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs: a row's height, which the code may set.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
}
