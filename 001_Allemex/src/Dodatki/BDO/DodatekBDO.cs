using Allemex.Dodatki.BDO.ViewModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BDO
{
    /// <summary>The register (BDO) as the contractor windows use it: a client for a session's token.</summary>
    public static class DodatekBDO
    {
        /// <summary>A register client for the token, on the test or the live register.</summary>
        public static BDO_ApiKlient BDOApi(string Token, bool KontoTestowe) => new BDO_ApiKlient(Token, KontoTestowe);

        /// <summary>Places of business of a contractor in the register.</summary>
        public static class KontrahentMiejsca
        {
            /// <summary>
            /// The places of business of the contractor Identyfikator that match NumerRejestrowy, as
            /// the register client's search of places answers them; empty when it finds none.
            /// </summary>
            public static List<Kontrahent_MiejsceDzialanosci_ViewModel> PrzeszukajKontrahenta(string Token, string NumerRejestrowy, string Identyfikator, bool KontoTestowe)
            {
                var odpowiedz = BDO_Klient.Kontrahent_SzukajMiejscaDzialalnosci(Token, Identyfikator, NumerRejestrowy, KontoTestowe);
                return ((odpowiedz?.Dane as IEnumerable)?.OfType<Kontrahent_MiejsceDzialanosci_ViewModel>() ?? Enumerable.Empty<Kontrahent_MiejsceDzialanosci_ViewModel>()).ToList();
            }
        }
    }

    /// <summary>Searches of the register made with one token, run off the window's thread.</summary>
    public class BDO_ApiKlient
    {
        public string Token { get; }
        public bool KontoTestowe { get; }

        public BDO_ApiKlient(string Token, bool KontoTestowe)
        {
            this.Token = Token;
            this.KontoTestowe = KontoTestowe;
        }

        /// <summary>
        /// Entries of the register whose name, NIP or register number match the text, as the
        /// contractor search of the register client answers them; empty when it finds none.
        /// </summary>
        public Task<List<Kontrahent_ModelPrzegladowy>> GetRejestrAsync(string Tekst)
        {
            return Task.Run(() =>
            {
                var odpowiedz = BDO_Klient.Kontrahent_Szukaj(Token, Tekst, KontoTestowe);
                return ((odpowiedz?.Dane as IEnumerable)?.OfType<Kontrahent_ViewModel>() ?? Enumerable.Empty<Kontrahent_ViewModel>())
                    .Select(k => new Kontrahent_ModelPrzegladowy { Nazwa = k.name, NIP = k.nip, NumerWRejestrze = k.registrationNumber })
                    .ToList();
            });
        }
    }
}
