// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventArgs: a column's checked-list filter pop-up about to show.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FilterPopupCheckedListBoxEventArgs : EventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit CheckedComboBox { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
    }
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);
}
