// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.ColumnFilterInfo: a column's filter criteria.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(CriteriaOperator filterCriteria) { FilterCriteria = filterCriteria; }
        public ColumnFilterInfo(CriteriaOperator filterCriteria, string displayText) { FilterCriteria = filterCriteria; DisplayText = displayText; }
        public string DisplayText { get; }
        public ColumnFilterInfo(string filterString) { FilterCriteria = string.IsNullOrEmpty(filterString) ? null : DevExpress.XtraGrid.Views.Base.RowFilter.Parse(filterString); }
        public CriteriaOperator FilterCriteria { get; }
        public string FilterString => ReferenceEquals(FilterCriteria, null) ? "" : FilterCriteria.ToString();
        public static ColumnFilterInfo Empty => new ColumnFilterInfo();
    }
}
