using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The state of a list's header and rows: which columns show, their standard widths, and the
    /// focused and top row kept across a refresh.
    /// </summary>
    public static class StanNaglowka
    {
        private static readonly Dictionary<GridView, int[]> zapisane = new Dictionary<GridView, int[]>();

        /// <summary>Hides every column of the view except the given ones, which stay visible.</summary>
        public static void Ukryj(GridControl Lista, GridView Widok, GridColumn[] Widoczne)
        {
            foreach (GridColumn kolumna in Widok.Columns.Cast<GridColumn>().ToList())
                kolumna.Visible = Widoczne.Contains(kolumna);
        }

        /// <summary>The standard look of the header: columns fitted to their content.</summary>
        public static void ZastosujWzorzec(GridView Widok)
        {
            Widok.BestFitColumns();
        }

        /// <summary>Remembers the focused and the top row of the view.</summary>
        public static void Zapisz(GridView Widok)
        {
            zapisane[Widok] = new[] { Widok.FocusedRowHandle, Widok.TopRowIndex };
        }

        /// <summary>Puts back what Zapisz remembered, as far as the rows still reach.</summary>
        public static void Przywroc(GridView Widok)
        {
            int[] stan;
            if (!zapisane.TryGetValue(Widok, out stan))
                return;
            zapisane.Remove(Widok);
            if (stan[0] >= 0 && stan[0] < Widok.RowCount)
                Widok.FocusedRowHandle = stan[0];
            Widok.TopRowIndex = stan[1];
        }
    }
}
