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

        private static XtraReport Lista(string tytul, IEnumerable pozycje)
        {
            WydrukListyUniwersalny wydruk = new WydrukListyUniwersalny();
            wydruk.DrukujPrzegladTablicyNaglowek.Text = tytul;
            wydruk.Wypelnij(pozycje);
            return wydruk;
        }
    }
}
