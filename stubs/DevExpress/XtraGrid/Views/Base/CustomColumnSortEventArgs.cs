// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs: two rows' values of a column compared by the code (Result, Handled).
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; SortOrder = sortOrder;
        }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// The constructor never sets RowObject1 or RowObject2, so they stay null unless code in
        /// this assembly sets them, whereas DevExpress fills them with the compared rows.
        /// </summary>
        public object RowObject1 { get; internal set; }
        public object RowObject2 { get; internal set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}
