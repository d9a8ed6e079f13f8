using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Raporty
{
    /// <summary>Reading the summaries a grid computes.</summary>
    public static class GridViewSumy
    {
        /// <summary>The value the grid has summed for the group being calculated (zero when none).</summary>
        public static decimal MakCzytajGrupowanaWartoscSumy(this GridView Widok, CustomSummaryEventArgs e)
        {
            return (e.TotalValue == null || e.TotalValue is DBNull) ? 0M : Convert.ToDecimal(e.TotalValue);
        }
    }
}
