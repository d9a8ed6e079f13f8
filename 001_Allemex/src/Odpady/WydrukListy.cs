using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;

namespace Allemex.Odpady
{
    /// <summary>Page orientation of a list printout.</summary>
    public enum DZCWydrukOrientacja
    {
        Pionowo,
        Poziomo
    }

    /// <summary>The program's databases a list can import its entries from.</summary>
    public enum DZCBazaDanych
    {
        Slowniki
    }

    /// <summary>
    /// Printing of the list windows' grids and their stored layout.
    /// </summary>
    public static class WydrukListy
    {
        static PrintableComponentLink Przygotuj(GridView Widok, DZCWydrukOrientacja Orientacja, string Naglowek)
        {
            Widok.OptionsPrint.PrintHeader = true;
            Widok.ViewCaption = Naglowek;
            var link = new PrintableComponentLink { Component = Widok.GridControl };
            link.PrintingSystem.PageSettings.Landscape = Orientacja == DZCWydrukOrientacja.Poziomo;
            link.CreateDocument();
            return link;
        }

        /// <summary>Prints the list with the title Naglowek in the given orientation.</summary>
        public static void DrukujPrzegladListy(this GridView Widok, DZCWydrukOrientacja Orientacja, string Naglowek, string Stopka, string Opis)
        {
            Przygotuj(Widok, Orientacja, Naglowek).Print();
        }

        /// <summary>Shows the preview of the list printout.</summary>
        public static void PodgladWydruku(this GridView Widok, DZCWydrukOrientacja Orientacja, string Naglowek, string Stopka, string Opis)
        {
            Przygotuj(Widok, Orientacja, Naglowek).ShowPreview();
        }

        /// <summary>Puts back the grid's layout as designed: every column shown, no filter, no sorting.</summary>
        public static void WczytajUstawienia(this GridView Widok)
        {
            Widok.ActiveFilterString = "";
            Widok.ClearSorting();
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in Widok.Columns)
                kolumna.Visible = true;
        }
    }
}
