using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady.OknaDokumentow
{
    /// <summary>A named value handed to a printout (e.g. TYTUL, the title).</summary>
    public class Props
    {
        public Props(string Nazwa, string Wartosc)
        {
            this.Nazwa = Nazwa;
            this.Wartosc = Wartosc;
        }

        public string Nazwa { get; }
        public string Wartosc { get; }
    }

    /// <summary>The values handed to a printout.</summary>
    public class PropertysCollection : List<Props>
    {
    }

    /// <summary>Printing of the document windows' grids.</summary>
    public static class NarzedziaWydruki
    {
        /// <summary>Prints the grid, titled by the TYTUL value; orientation 0 is portrait, any other landscape.</summary>
        public static void WydrukZIdeks(GridView Widok, int Orientacja, PropertysCollection Parametry)
        {
            string Tytul = Parametry?.FirstOrDefault(p => p.Nazwa == "TYTUL")?.Wartosc ?? "";
            Widok.DrukujPrzegladListy(Orientacja == 0 ? DZCWydrukOrientacja.Pionowo : DZCWydrukOrientacja.Poziomo, Tytul, "", "");
        }

        /// <summary>Shows the preview of the grid's printout.</summary>
        public static void PokazPodgladWydrukuWIdeks(GridView Widok)
        {
            Widok.PodgladWydruku(DZCWydrukOrientacja.Pionowo, Widok.ViewCaption, "", "");
        }
    }
}
