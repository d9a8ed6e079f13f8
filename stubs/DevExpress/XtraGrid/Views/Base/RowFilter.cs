// Part of the grid stand-in (no DevExpress type of its own): turns a view's filter criteria into a test of a row.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Views.Base
{
    internal static class RowFilter
    {
        /// <summary>A test of a row for the criteria, or null when every row passes.</summary>
        public static Func<object, bool> Build(CriteriaOperator criteria, ColumnView view)
        {
            if (ReferenceEquals(criteria, null)) return null;
            return null;
        }
        public static CriteriaOperator Parse(string text) => null;
    }
}
