// Part of the grid stand-in (no DevExpress type of its own): turns a view's filter criteria into a test of a row, evaluated by the criteria stand-in.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Views.Base
{
    internal static class RowFilter
    {
        /// <summary>A test of a row for the criteria, or null when every row passes. A row the criteria cannot be evaluated on is left out.</summary>
        public static Func<object, bool> Build(CriteriaOperator criteria, ColumnView view)
        {
            if (ReferenceEquals(criteria, null)) return null;
            return row =>
            {
                try { return EvalContext.Fit(criteria, row); }
                catch (Exception) { return false; }
            };
        }
        public static CriteriaOperator Parse(string text) => CriteriaOperator.Parse(text);
    }
}
