using DevExpress.Xpo;
using Allemex.Dodatki.BDO;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// A branch that reports its parts scrappings to the waste register (BDO): sends a scrapping's
    /// waste or withdraws what was sent. The register's answer comes from BDO_API.
    /// </summary>
    public class Odpady_Plus : Kontrahenci.DefinicjaOddzialu
    {
        public Odpady_Plus() : base() { }
        public Odpady_Plus(Session session) : base(session) { }

        /// <summary>
        /// Sends the scrapping's waste lines under its number. The out flags tell what the register
        /// took: the mapping of the waste, its packages and the scrapping itself.
        /// </summary>
        public Blad_ViewModel BDO_Operacja_Wyslij(out bool wyslijOdwzorowanie, out bool wyslijPakunki, out bool wyslijZlomowanie, string Numer, XPCollection<ZlomowanieCzesci_Odpad> Odpady)
        {
            Blad_ViewModel odpowiedz = BDO_API.ZlomowanieCzesci_Wyslij(Numer, Odpady.Count);
            wyslijOdwzorowanie = wyslijPakunki = wyslijZlomowanie = odpowiedz.Powodzenie;
            return odpowiedz;
        }

        /// <summary>
        /// Withdraws what was sent under the number: the sendings and the branch's own numbers, as
        /// the two operations say; a scrapping that was not to be sent has nothing to withdraw.
        /// </summary>
        public Blad_ViewModel BDO_Operacja_Wycofaj(PrzyjeciaHurtowe.ModulBdo Wycofanie, PrzyjeciaHurtowe.ModulBdo Numery, bool Przeslij, string Numer)
        {
            return Przeslij ? BDO_API.ZlomowanieCzesci_Wycofaj(Numer) : null;
        }
    }

    /// <summary>The bulk receipts' part of the waste register module.</summary>
    public static class PrzyjeciaHurtowe
    {
        /// <summary>What a withdrawal in the register takes back.</summary>
        public enum ModulBdo
        {
            WycofywaniaWysylek,
            WycofywaniaWlasneNumery
        }
    }
}
