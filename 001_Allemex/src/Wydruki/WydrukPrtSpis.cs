using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace Allemex.Wydruki
{
    /// <summary>A grid list printed as it is shown: its visible columns and rows, in their order.</summary>
    public class WydrukPrtSpis : WydrukListyUniwersalny
    {
        public WydrukPrtSpis(GridControl Lista)
        {
            Wypelnij(this, Lista);
        }

        /// <summary>Captions of the visible columns, then the display text of each row.</summary>
        internal static void Wypelnij(WydrukListyUniwersalny wydruk, GridControl Lista)
        {
            GridView widok = Lista.MainView as GridView;
            if (widok == null) return;
            var kolumny = widok.VisibleColumns;
            wydruk.DodajWiersz(kolumny.Select(k => k.Caption ?? k.FieldName).ToArray());
            for (int wiersz = 0; wiersz < widok.RowCount; wiersz++)
                wydruk.DodajWiersz(kolumny.Select(k => widok.GetRowCellDisplayText(wiersz, k)).ToArray());
        }
    }

    /// <summary>A grid list printed on a landscape page.</summary>
    public class WydrukPrtSpisP : WydrukListyUniwersalnyPoziomy
    {
        public WydrukPrtSpisP(GridControl Lista)
        {
            WydrukPrtSpis.Wypelnij(this, Lista);
        }
    }

    /// <summary>A pivot table printed as laid out: each line its grouping values and sums.</summary>
    public class WydrukPrtSpis_Pivot : WydrukListyUniwersalny
    {
        public WydrukPrtSpis_Pivot(PivotGridControl Lista)
        {
            for (int wiersz = 0; wiersz < Lista.RowCount; wiersz++)
                DodajWiersz(Enumerable.Range(0, Lista.ColumnCount).Select(k => Lista.GetCellText(k, wiersz)).ToArray());
        }
    }
}
