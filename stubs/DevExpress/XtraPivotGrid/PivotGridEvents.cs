// Stand-in for the DevExpress event types of DevExpress.XtraPivotGrid (PivotFieldDisplayTextEventArgs, PivotCellDisplayTextEventArgs, PivotGridCustomFieldSortEventArgs): the texts and sort of a pivot grid's values, which the code may set.
using System;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// These are the event arguments the pivot grid passes when it formats a field value or a cell,
    /// and when it compares two values of a custom-sorted field; here a field value's ValueType is
    /// always Value, because this grid shows no totals.
    /// </summary>
    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        public PivotFieldDisplayTextEventArgs(PivotGridField field, object value, string displayText) { Field = field; Value = value; DisplayText = displayText; }
        public PivotGridField Field { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public bool IsColumn => Field?.Area == PivotArea.ColumnArea;
        public PivotGridValueType ValueType => PivotGridValueType.Value;
    }
    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }

    public class PivotCellDisplayTextEventArgs : EventArgs
    {
        public PivotCellDisplayTextEventArgs(PivotGridField dataField, object value, string displayText) { DataField = dataField; Value = value; DisplayText = displayText; }
        public PivotGridField DataField { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        private readonly System.Collections.IList source;
        public PivotGridCustomFieldSortEventArgs(PivotGridField field, object value1, object value2, System.Collections.IList source, int row1, int row2) { Field = field; Value1 = value1; Value2 = value2; this.source = source; ListSourceRowIndex1 = row1; ListSourceRowIndex2 = row2; }
        public PivotGridField Field { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        /// <summary>The data source rows of the two compared values (the first row of each value's group).</summary>
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public object GetListSourceColumnValue(int listSourceRowIndex, string columnName) => DevExpress.XtraGrid.Views.Base.RowValues.Get(source[listSourceRowIndex], columnName);
        public int Result { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Data.PivotGrid.PivotSortOrder SortOrder => Field?.SortOrder ?? DevExpress.Data.PivotGrid.PivotSortOrder.Ascending;
    }
    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);
}
namespace DevExpress.Data.PivotGrid
{
    // Stand-in for DevExpress.Data.PivotGrid.PivotSortOrder: a pivot field's sort direction.
    public enum PivotSortOrder { Ascending, Descending }
}
