// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.GridColumnSortInfo: a column and its sort order; the collection sorts the view.
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : System.Collections.Generic.IEnumerable<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        private System.Collections.Generic.List<GridColumn> Sorted => view.Columns.Where(c => c.SortIndex >= 0).OrderBy(c => c.SortIndex).ToList();
        public int Count => Sorted.Count;
        /// <summary>
        /// GroupCount is always 0 in this stub, unlike DevExpress, where it counts the grouped
        /// columns at the start of the sort list.
        /// </summary>
        public int GroupCount => 0;
        public GridColumnSortInfo this[int index] { get { var c = Sorted[index]; return new GridColumnSortInfo(c, c.SortOrder); } }
        public void Clear() { view.ClearSorting(); }
        public void Add(GridColumnSortInfo info) { Add(info.Column, info.SortOrder); }
        public void Add(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            view.BeginDataUpdate();
            column.SortIndex = Count;
            column.SortOrder = sortOrder;
            view.EndDataUpdate();
        }
        public void AddRange(GridColumnSortInfo[] infos) { view.BeginDataUpdate(); foreach (var i in infos) Add(i); view.EndDataUpdate(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { view.BeginDataUpdate(); Clear(); foreach (var i in infos) Add(i); view.EndDataUpdate(); }
        public System.Collections.Generic.IEnumerator<GridColumnSortInfo> GetEnumerator() => Sorted.Select(c => new GridColumnSortInfo(c, c.SortOrder)).GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
