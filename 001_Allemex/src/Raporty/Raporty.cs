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
        /// The standard report printout: the list (a grid as it shows, or the rows of a data table)
        /// under the title and the period, with who printed it at the foot; on a landscape page
        /// when Poziomo; the chosen contractor's name, street, town and tax number under the
        /// title when one is given.
        /// </summary>
        public class StandardowyRaport : WydrukListyUniwersalny
        {
            public StandardowyRaport(DevExpress.XtraGrid.GridControl Lista, int Lewy, int Gorny, int Prawy, bool Poziomo, string Wzor, string Tytul, System.DateTime DataOd, System.DateTime DataDo, Allemex.Dodatki.Uzytkownik Uzytkownik)
            {
                Naglowek(Poziomo, Wzor, Tytul, DataOd, DataDo, Uzytkownik, null);
                WydrukPrtSpis.Wypelnij(this, Lista);
            }

            public StandardowyRaport(System.Data.DataTable Dane, int Lewy, int Gorny, int Prawy, bool Poziomo, string Wzor, string Tytul, System.DateTime DataOd, System.DateTime DataDo, Allemex.Dodatki.Uzytkownik Uzytkownik, DaneKontrahenta Kontrahent)
            {
                Naglowek(Poziomo, Wzor, Tytul, DataOd, DataDo, Uzytkownik, Kontrahent);
                DodajWiersz(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataColumn>(Dane.Columns), k => k.ColumnName)));
                foreach (System.Data.DataRow Wiersz in Dane.Rows)
                    DodajWiersz(System.Array.ConvertAll(Wiersz.ItemArray, w => w is decimal d ? d.ToString("N2") : System.Convert.ToString(w)));
            }

            private void Naglowek(bool Poziomo, string Wzor, string Tytul, System.DateTime DataOd, System.DateTime DataDo, Allemex.Dodatki.Uzytkownik Uzytkownik, DaneKontrahenta Kontrahent)
            {
                Name = Wzor;
                Landscape = Poziomo;
                DrukujPrzegladTablicyNaglowek.Text = Tytul + " w okresie od " + DataOd.ToString("dd.MM.yyyy") + " do " + DataDo.ToString("dd.MM.yyyy")
                    + (Kontrahent == null ? "" : System.Environment.NewLine + Kontrahent.Nazwa + ", " + Kontrahent.Ulica + ", " + Kontrahent.Miasto + ", NIP " + Kontrahent.NIP);
                OsobaWydruk.Text = "Wydrukował: " + (Uzytkownik?.PelnaNazwa ?? Uzytkownik?.Nazwa);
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
