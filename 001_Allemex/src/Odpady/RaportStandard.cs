using System.IO;

namespace Allemex.Odpady
{
    /// <summary>The kinds of printout headers: the module and the logo's size in millimetres.</summary>
    public enum NaglowkiTyp
    {
        Odpady_100_40
    }

    /// <summary>What the standard printouts share.</summary>
    public static class RaportStandard
    {
        /// <summary>
        /// The logo file of the header kind ("Naglowki\&lt;kind&gt;.png" beside the program), or
        /// null when there is none.
        /// </summary>
        public static string PobierzPlikLogo(NaglowkiTyp Typ)
        {
            string plik = Path.Combine(Program.SciezkaStartowa, "Naglowki", Typ + ".png");
            return File.Exists(plik) ? plik : null;
        }
    }

    /// <summary>The waste stock list without prices, printed as the grid shows it.</summary>
    public static class RaportBezCen_Odpady
    {
        public static DevExpress.XtraReports.UI.XtraReport Utworz(DevExpress.XtraGrid.GridControl Lista) => RaportBezCen.Utworz(Lista, "Stan magazynu odpadów");
    }

    /// <summary>The equipment stock list without prices, printed as the grid shows it.</summary>
    public static class RaportBezCen_Sprzet
    {
        public static DevExpress.XtraReports.UI.XtraReport Utworz(DevExpress.XtraGrid.GridControl Lista) => RaportBezCen.Utworz(Lista, "Stan magazynu sprzętu");
    }

    internal static class RaportBezCen
    {
        internal static DevExpress.XtraReports.UI.XtraReport Utworz(DevExpress.XtraGrid.GridControl Lista, string Tytul)
        {
            var wydruk = new Allemex.Wydruki.WydrukPrtSpis(Lista);
            wydruk.DrukujPrzegladTablicyNaglowek.Text = Tytul + " (bez cen) na dzień " + System.DateTime.Today.ToString("dd.MM.yyyy");
            return wydruk;
        }
    }
}
