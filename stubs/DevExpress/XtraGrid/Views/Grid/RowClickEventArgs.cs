// Stand-in for the DevExpress types DevExpress.XtraGrid.Views.Grid.RowClickEventArgs and RowCellClickEventArgs: a mouse click on a row (and its cell).
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column) : base(me, rowHandle) { Column = column; }
        public GridColumn Column { get; }
        public object CellValue => Column?.View?.GetRowCellValue(RowHandle, Column);
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
