// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs: a cell's value and the text shown for it, which the code may replace.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex, int rowHandle)
        {
            Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; RowHandle = rowHandle;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public int GroupRowHandle => RowHandle;
        public int RowHandle { get; }
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
