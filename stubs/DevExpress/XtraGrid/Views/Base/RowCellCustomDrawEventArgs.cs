// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs: a cell being drawn, its text and look, which the code may change.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Unlike the DevExpress class, this stub has no Graphics or Cache property, which DevExpress
    /// gives a handler for painting the cell itself.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Rectangle bounds, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Bounds = bounds; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public enum ScrollVisibility { Never, Always, Auto }
}
