using System.Collections;
using Allemex.Wydruki;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>
    /// The printouts of the waste report windows: each one the window's lines as a list under the
    /// report's title and period, ready to be previewed or printed.
    /// </summary>
    public class Raporty
    {
        public XtraReport OdebraneOdpadyKomunalne_Raport(IEnumerable pozycje, string dataOd, string dataDo)
        {
            return Lista("Odebrane odpady komunalne w okresie od " + dataOd + " do " + dataDo, pozycje);
        }

        public XtraReport OdpadyPrzyjeteWDanymOkresie_BO(IEnumerable pozycje, string dataOd, string dataDo)
        {
            return Lista("Odpady przyjęte w okresie od " + dataOd + " do " + dataDo, pozycje);
        }

        public XtraReport OdpadyPrzetworzoneWInstalacji(IEnumerable pozycje)
        {
            return Lista("Odpady przetworzone w instalacji", pozycje);
        }

        /// <summary>
        /// The standard report printout: the list (a grid as it shows)
        /// under the title and the period, with who printed it at the foot; on a landscape page
        /// when Poziomo.
        /// </summary>
        public class StandardowyRaport : WydrukListyUniwersalny
        {
            public StandardowyRaport(DevExpress.XtraGrid.GridControl Lista, int Lewy, int Gorny, int Prawy, bool Poziomo, string Wzor, string Tytul, System.DateTime DataOd, System.DateTime DataDo, Allemex.Dodatki.Uzytkownik Uzytkownik)
            {
                Name = Wzor;
                Landscape = Poziomo;
                DrukujPrzegladTablicyNaglowek.Text = Tytul + " w okresie od " + DataOd.ToString("dd.MM.yyyy") + " do " + DataDo.ToString("dd.MM.yyyy");
                OsobaWydruk.Text = "Wydrukował: " + (Uzytkownik?.PelnaNazwa ?? Uzytkownik?.Nazwa);
                WydrukPrtSpis.Wypelnij(this, Lista);
            }
        }

        private static XtraReport Lista(string tytul, IEnumerable pozycje)
        {
            WydrukListyUniwersalny wydruk = new WydrukListyUniwersalny();
            wydruk.DrukujPrzegladTablicyNaglowek.Text = tytul;
            wydruk.Wypelnij(pozycje);
            return wydruk;
        }
    }
}
