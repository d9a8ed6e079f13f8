using System.Text.RegularExpressions;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Dodatki.BDO.Controller
{
    /// <summary>
    /// Corrections of the BDO dictionaries' data.
    /// </summary>
    public static class BDO_SlownikiController
    {
        /// <summary>
        /// Tidies the contractor's address: the parts lose their outer and doubled spaces and a
        /// postal code of five digits gets its dash (00-000). A missing contractor is left alone.
        /// </summary>
        public static void PoprawAdresKontrahenta(BDO_Kontrahent Kontrahent)
        {
            if (Kontrahent == null) return;
            Kontrahent.Ulica = Popraw(Kontrahent.Ulica);
            Kontrahent.NrDomu = Popraw(Kontrahent.NrDomu);
            Kontrahent.NrLokalu = Popraw(Kontrahent.NrLokalu);
            Kontrahent.Miejscowosc = Popraw(Kontrahent.Miejscowosc);
            Kontrahent.Wojewodztwo = Popraw(Kontrahent.Wojewodztwo);
            string kod = Popraw(Kontrahent.KodPocztowy);
            if (kod != null && Regex.IsMatch(kod, @"^\d{5}$")) kod = kod.Substring(0, 2) + "-" + kod.Substring(2);
            Kontrahent.KodPocztowy = kod;
        }

        static string Popraw(string Tekst) => Tekst == null ? null : Regex.Replace(Tekst.Trim(), @"\s{2,}", " ");
    }
}
