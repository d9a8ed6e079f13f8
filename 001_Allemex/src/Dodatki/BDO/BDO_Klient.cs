/*
 * Gathers, as static members of one class, the calls a client program makes to the BDO REST
 * service. The members are grouped by region: card operations (KEP, KPO, KEO, KPOK, KEOK,
 * KEZSEiE), dictionary and contractor lookups, and general helpers built on RestSharp's
 * RestClient, IRestRequest and IRestResponse types. Most operations take a Token and a
 * KontoTestowe flag and return a Blad_ViewModel. State shared by all callers lives in four public
 * static fields: a production base address, a test base address, a demonstration flag and a
 * version number. GenerujBledy turns a RestSharp response into a list of BDO_Blad_ViewModel
 * errors, filling in any codes and messages the response content leaves out.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.ViewModel;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Dodatki.BDO
{
    /// <summary>
    /// Every member is static, so callers go through the class name and no instance carries state.
    /// All shared state is in the four fields below, and none of them is readonly.
    /// </summary>
    public class BDO_Klient
    {
        #region PROPERTIES
        /// <summary>
        /// Base address of the production service. It is public, static and writable, so
        /// reassigning it changes the value every later reader in the process sees.
        /// </summary>
        public static string AdresUslugi = "https://rejestr-bdo.mos.gov.pl/api/";
        /// <summary>
        /// Base address of the test service, kept beside AdresUslugi. Like it, it is shared
        /// process-wide and may be reassigned by any code.
        /// </summary>
        public static string AdresUslugi_TEST = "https://test-bdo.mos.gov.pl/api/";
        /// <summary>
        /// Starts true. As a public static field it is one value for the whole process, and any
        /// caller may change it.
        /// </summary>
        public static bool WersjaDemonstracyjna = true;
        /// <summary>
        /// Starts at 1 and is public, static and writable like the fields above it.
        /// </summary>
        public static int Wersja = 1;
        #endregion

        #region METODY
        #region KEP
        /// <summary>
        /// NoInlining stops the JIT from inlining this member, as it does for every member here, so
        /// each call keeps its own stack frame. This lookup takes the card's UUID as a plain
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzDaneKarty(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// StacjaDemontazu defaults to true and comes after KontoTestowe. The KEP print members
        /// further down use the reverse order, so positional bool arguments must match each
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PrzyjmijPojazd(string Token, KEP_PrzyjeciePojazdu_ViewModel vModel, bool KontoTestowe = false, bool StacjaDemontazu = true)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_UsunPojazd(string Token, KEP_IdentyfikatorPojazdu_ViewModel vModel, bool KontoTestowe = false, bool StacjaDemontazu = true)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzDanePojazdu(string Token, string UUID, bool KontoTestowe = false, bool StacjaDemontazu = true)
        {
            return null;
        }

        /// <summary>
        /// KEP_ParametryStronnicowania_ViewModel carries the paging input, and the same type is
        /// shared by every paged KEP list member in this region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPrzyjetePojazdy(string Token, KEP_ParametryStronnicowania_ViewModel Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPrzyjetyPojazd(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzWytworzoneOdpady(string Token, KEP_ParametryStronnicowania_ViewModel Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Unlike most members, KontoTestowe has no default here, so every call must pass it
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_WytworzOdpady(string Token, KEP_WytworzonyOdpad_ViewModel vModel, bool KontoTestowe)
        {
            return null;
        }

        /// <summary>
        /// KontoTestowe is required here as well, with no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzWytworzonyOdpad(string Token, string UUID, bool KontoTestowe)
        {
            return null;
        }

        /// <summary>
        /// Takes the dedicated KEP_WytworzonyOdpad_Id_ViewModel rather than the full waste model,
        /// and KontoTestowe has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_UsunOdpad(string Token, KEP_WytworzonyOdpad_Id_ViewModel vModel, bool KontoTestowe)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_ModyfikujWytworzenieCzesci(string Token, KEP_WytworzonaCzesc_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzWytworzenieCzesci(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// KontoTestowe has no default, so callers must always supply it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_UsunWytworzonaCzesc(string Token, KEP_WytworzonaCzesc_Id_ViewModel vModel, bool KontoTestowe)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_ModyfikujPrzekazanieOdpadu(string Token, KEP_PrzekazanyOdpad_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_UsunPrzekazanieOdpadu(string Token, KEP_PrzekazanyOdpad_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPrzekazaneOdpady(string Token, KEP_ParametryStronnicowania_ViewModel Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Like the other single-record KEP reads with a required flag, KontoTestowe has no
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPrzekazanyOdpad(string Token, string UUID, bool KontoTestowe)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzWytworzoneCzesci(string Token, KEP_ParametryStronnicowania_ViewModel Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPodsumowanie(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzPrzetworzoneOdpady(string Token, KEP_ParametryStronnicowania_ViewModel Parametry, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region OGÓLNE
        /// <summary>
        /// Takes only the test flag and no Token. Of the two builders, only UtworzZapytanie
        /// receives the token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RestClient UtworzKlienta(bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// The body is typed as object, so any view model can be passed. The HTTP verb comes as
        /// RestSharp's Method enum, and Zasob is a string naming the resource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IRestRequest UtworzZapytanie(string Token, string Zasob, object vModel, Method Metoda)
        {
            return null;
        }

        /// <summary>
        /// Needs neither a Token nor credentials, only the test flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel SprawdzStatus(bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Odpowiedz must not be null, because its Content is read at once.
        /// BDO_Blad_ViewModel.GenerujListe must return a list rather than null, since its Count is
        /// read next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<BDO_Blad_ViewModel> GenerujBledy(IRestResponse Odpowiedz)
        {
            // Errors without a code of their own get the answer's HTTP status; an answer with no
            // content is one error described by the transport's message.
            var bledy = BDO_Blad_ViewModel.GenerujListe(Odpowiedz.Content);
            // The fallback depends on the parsed list being empty, so content that parses to no
            // errors also lands here. ErrorMessage is preferred over StatusDescription, and if
            // both are null the single error has a null message. This check runs before the
            // ForEach so that the added error also gets a code. Example: with status 503, an empty
            // parse result, no ErrorMessage and the description "Service Unavailable", the list
            // ends as one error with that message and code "503".
            if (bledy.Count == 0)
                bledy.Add(new BDO_Blad_ViewModel(null, Odpowiedz.ErrorMessage ?? Odpowiedz.StatusDescription));
            // The ?? keeps any code the parser already set and fills in only the null codes. The
            // enum is cast to its number, so 404 becomes "404", and a response whose status was
            // never set gives "0".
            bledy.ForEach(b => b.Kod = b.Kod ?? ((int)Odpowiedz.StatusCode).ToString());
            // Returns the same list instance GenerujListe produced, changed in place, not a copy.
            return bledy;
        }
        #endregion

        #region POMOCNICZE
        /// <summary>
        /// Takes no search text, only the Token and the test flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kraje_Pobierz(string Token, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Searches by free text passed in Tekst, with the same Token and flag as the other lookups
        /// in this region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Terryt_Szukaj(string Token, string Tekst, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Gminy_Szukaj(string Token, string Tekst, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Reads one record by the Identyfikator string rather than by a UUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Gminy_PobierzDaneGminy(string Token, string Identyfikator, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KatalogOdpadow_Pobierz(string Token, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Narrows the catalog by the KodOdpadu string, unlike KatalogOdpadow_Pobierz above, which
        /// takes no filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KatalogOdpadow_Szukaj(string Token, string KodOdpadu, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Takes a user name and password instead of a Token, unlike most members of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Firma_Pobierz(string NazwaUzytkownika, string Haslo, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Also takes credentials rather than a Token. The parameter is spelled Nazwauzytkownika
        /// with a lowercase u, and named arguments must use that spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel MiejscaDzialalnosci_PobierzPierwsze(string Nazwauzytkownika, string Haslo, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Same credential parameters and Nazwauzytkownika spelling as the member above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel MiejscaDzialalnosci_Pobierz(string Nazwauzytkownika, string Haslo, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Credentials plus an Identyfikator string, and no Token among its inputs. Here the
        /// user-name parameter is spelled NazwaUzytkownika.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel MiejsceDzialalnosci_PobierzToken(string NazwaUzytkownika, string Haslo, string Identyfikator, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kontrahent_Szukaj(string Token, string Tekst, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kontrahent_PobierzDane(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Takes the contractor UUID together with a SzukanyTekst filter. The next two members take
        /// the UUID alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kontrahent_SzukajMiejscaDzialalnosci(string Token, string UUID, string SzukanyTekst, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kontrahent_PobierzMiejscaDzialalnosci(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel Kontrahent_PobierzMiejsceDzialalnosci(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KPO - Karta przekazania odpadów
        /// <summary>
        /// Each party side has its own search-parameter type: this one takes
        /// KPO_ParametryWyszukiwania_Przekazujacy, the next takes the Przejmujacy variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzListe_Przekazujacy(string Token, KPO_ParametryWyszukiwania_Przekazujacy Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzListe_Przejmujacy(string Token, KPO_ParametryWyszukiwania_Przejmujacy Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// The general list takes an explicit Kontekst together with the shared
        /// KPO_ParametryWyszukiwania type, so callers choose the party side themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzListe(string Token, Kontekst_ViewModel Kontekst, KPO_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Kontekst defaults to Przejmujacy here. KPO_PobierzDane below defaults the same parameter
        /// to Przekazujacy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przejmujacy_PobierzPotwierdzona(string Token, string UUID, Kontekst_ViewModel Kontekst = Kontekst_ViewModel.Przejmujacy, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Takes only the status string and returns a string, with no Token or test flag among its
        /// inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string KPO_TlumaczStatus(string Status)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzDaneWydruku(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Potwierdzenie is required and comes before KontoTestowe, so the two bools are easy to
        /// swap in positional calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzWydruk(string Token, string UUID, bool Potwierdzenie, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Declared inside the KPO region, though its name carries the KEO prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzWydruk(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// StatusKPO is required. Kontekst defaults to Przekazujacy, the opposite of
        /// KPO_Przejmujacy_PobierzPotwierdzona.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_PobierzDane(string Token, string UUID, StatusKPO Status, Kontekst_ViewModel Kontekst = Kontekst_ViewModel.Przekazujacy, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Creation takes the dedicated KPO_Tworzenie_ViewModel. Most later state changes in this
        /// region take KPO_Id_ViewModel or another narrower model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_UtworzZaplanowana(string Token, KPO_Tworzenie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_ZatwierdzPlanowana(string Token, KPO_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_ModyfikujZatwierdzona(string Token, KPO_ModyfikacjaZatwierdzonej_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Takes the full KPO_ViewModel, the same type KPO_Przekazujacy_Koryguj takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przekazujacy_Potwierdz(string Token, KPO_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Transportujacy_ZakonczTransport(string Token, KPO_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przejmujacy_PotwierdzOdebranie(string Token, KPO_PotwierdzeniePrzyjecia_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przekazujacy_Koryguj(string Token, KPO_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Rejection takes KPO_Uwagi_ViewModel, the same type KPO_Przekazujacy_Wycofaj uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przejmujacy_Odrzuc(string Token, KPO_Uwagi_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przekazujacy_Wycofaj(string Token, KPO_Uwagi_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przejmujacy_Potwierdz(string Token, KPO_PotwierdzeniePrzyjecia_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Starting transport has its own KPO_RozpoczecieTransportu_ViewModel. The finishing
        /// members take only KPO_Id_ViewModel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Transportujacy_Rozpocznij(string Token, KPO_RozpoczecieTransportu_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Transportujacy_Zakoncz(string Token, KPO_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPO_Przekazujacy_UsunZaplanowana(string Token, KPO_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KEO
        /// <summary>
        /// Creates a card from a KEO_ViewModel. The modify and remove members that follow each take
        /// a type specific to one position kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_Utworz(string Token, KEO_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_ModyfikujWytworzone(string Token, KEO_PozycjaWytworzona_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_ModyfikujPrzyjete(string Token, KEO_Pozycja_Przyjecie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_ModyfikujPrzekazane(string Token, KEO_Pozycja_Przekazanie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_UsunPrzyjete(string Token, KEO_PozycjaPrzyjecia_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_UsunPrzekazane(string Token, KEO_Przekazanie_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// KartaEwidencji_ParametryWyszukiwania is shared by KEO_Szukaj, KEP_Szukaj, KEOK_Szukaj,
        /// KEZSEiE_Szukaj and KEZSEiE_CzyMoznaUsunac.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_Szukaj(string Token, KartaEwidencji_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// The header and the contents are read by two separate members, each taking the card UUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzNaglowek(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzZawartosc(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_ModyfikujPrzetworzone(string Token, KEO_Pozycja_Przetworzone_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_UsunPrzetworzone(string Token, KEO_PozycjaPrzetworzenia_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_UsunWytworzone(string Token, KEO_PozycjaWytworzona_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// KEO_FiltrPozycji_ViewModel is the filter type for each KEO position list: received,
        /// transferred, processed and produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzPrzyjete(string Token, KEO_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzPrzekazane(string Token, KEO_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzPrzetworzone(string Token, KEO_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzDanePrzetworzenia(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzDaneWytworzenia(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzWytworzone(string Token, KEO_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzDanePrzyjecia(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEO_PobierzDanePrzekazania(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KEP
        /// <summary>
        /// A second KEP region in the same class; the KEP members are split between the two
        /// regions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_Utworz(string Token, KEP_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// StacjaDemontazu (default true) comes before KontoTestowe here, the reverse of the
        /// vehicle members in the first KEP region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzDaneWydruku(string Token, string UUID, bool StacjaDemontazu = true, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Same parameter order as KEP_PobierzDaneWydruku: StacjaDemontazu before KontoTestowe.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_PobierzWydruk(string Token, string UUID, bool StacjaDemontazu = true, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEP_Szukaj(string Token, KartaEwidencji_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KPOK - Karta przekazania odpadów komunalnych
        /// <summary>
        /// TypDokumentu has no default and precedes KontoTestowe, so every creation call must name
        /// the KPOK_PodTyp.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_UtworzZaplanowana(string Token, KPOK_Tworzenie_ViewModel vModel, KPOK_PodTyp TypDokumentu, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_UsunPlanowana(string Token, KPOK_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_ZatwierdzPlanowana(string Token, KPOK_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Odrzuc(string Token, KPOK_Odrzucenie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Koryguj(string Token, KPOK_Korekta_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Withdrawal takes KPOK_Odrzucenie_ViewModel, the same type KPOK_Odrzuc takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Wycofaj(string Token, KPOK_Odrzucenie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_GenerujPotwierdzenie(string Token, KPOK_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Potwierdzenie is required. PodTyp defaults to KPOK_PodTyp.Przekazanie, so a caller that
        /// wants another subtype must pass it before KontoTestowe.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_PobierzWydruk(string Token, string UUID, bool Potwierdzenie, KPOK_PodTyp PodTyp = KPOK_PodTyp.Przekazanie, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Odbior_PobierzDaneWydruku(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Przekazanie_PobierzDaneWydruku(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Like KPO_PobierzListe, takes an explicit Kontekst with a general parameter type. The two
        /// members after it use side-specific types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_PobierzListe(string Token, Kontekst_ViewModel Kontekst, KPOK_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_PobierzListe_Przejmujacy(string Token, KPOK_ParametryWyszukiwania_Przejmujacy Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_PobierzListe_Przekazujacy(string Token, KPOK_ParametryWyszukiwania_Przekazujacy Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Uses the same StatusKPO type as KPO_PobierzDane and the same Kontekst default,
        /// Przekazujacy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_PobierzDane(string Token, string UUID, StatusKPO Status, Kontekst_ViewModel Kontekst = Kontekst_ViewModel.Przekazujacy, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Przejmujacy_Potwierdz(string Token, KPOK_Potwierdzenie_Przejecia_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KPOK_Transportujacy_ZakonczTransport(string Token, KPOK_Potwierdzenie_Transportu_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KEOK
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_Utworz(string Token, KEOK_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzWydruk(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzNaglowek(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_DodajPrzyjecie(string Token, KEOK_Przyjecie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_DodajOdbior(string Token, KEOK_Odbior_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Removal takes the full KEOK_Odbior_ViewModel, the same type KEOK_DodajOdbior takes,
        /// rather than an _Id_ model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_UsunOdbior(string Token, KEOK_Odbior_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// KEOK_FiltrPozycji_ViewModel is the filter type for the KEOK position lists here and at
        /// the end of this region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzOdbiory(string Token, KEOK_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzOdbior(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzPrzyjecie(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_ModyfikujPrzetworzone(string Token, KEOK_Pozycja_Przetworzone_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_UsunPrzetworzone(string Token, KEOK_PozycjaPrzetworzenia_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Like KEOK_UsunOdbior, removal takes the same model type as KEOK_DodajPrzyjecie.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_UsunPrzyjecie(string Token, KEOK_Przyjecie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_DodajPrzekazanie(string Token, KEOK_Przekazanie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzPrzekazane_Element(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_UsunPrzekazanie(string Token, KEOK_Przekazanie_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_Szukaj(string Token, KartaEwidencji_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzPrzyjete(string Token, KEOK_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzPrzekazane(string Token, KEOK_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEOK_PobierzPrzetwarzane(string Token, KEOK_FiltrPozycji_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion

        #region KEZSEiE
        /// <summary>
        /// Maps an int to a string. The paged KEZSEiE members take their group as a string Grupa,
        /// while KEZSEiE_PobierzWydruk takes an int NumerGrupy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Konwertuj_ZSEiE_NumerGrupy(int NumerGrupy)
        {
            return null;
        }

        /// <summary>
        /// Returns an int computed from a RodzajTransportu_ViewModel, with no service parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int KEZSEiE_KonwertujTypTransportu(RodzajTransportu_ViewModel vModel)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Szukaj(string Token, KartaEwidencji_ParametryWyszukiwania Parametry, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// The group is passed as an int here, unlike the string Grupa of the paged members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzWydruk(string Token, string UUID, int NumerGrupy, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzNaglowek(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Utworz(string Token, KEZSEiE_Tworzenie_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Usun(string Token, KEZSEiE_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Combines the shared search parameters with a NumerKarty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_CzyMoznaUsunac(string Token, KartaEwidencji_ParametryWyszukiwania Parametry, string NumerKarty, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Paged by a string Grupa and an int Strona. The same pair is taken by each KEZSEiE list
        /// member that reads one group page by page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzPrzyjeciaSprzetu(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzPrzekazaniaSprzetu_InnyZaklad(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Sprzet_PrzetwarzanieSprzetu(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Sprzet_Pobierz_PonowneUzycie(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Sprzet_Pobierz_CzesciSkladowe(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PrzyjmijSprzet(string Token, KEZSEiE_PozycjaZbierania_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzDanePrzyjeciaSprzetu(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_Grupa_Pobierz_BilansOdpadow(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Removal takes the same KEZSEiE_PozycjaZbierania_ViewModel as KEZSEiE_PrzyjmijSprzet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunPrzyjecieSprzetu(string Token, KEZSEiE_PozycjaZbierania_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_ModyfikujGospodarowanieZSEiE(string Token, KEZSEIE_GospodarowanieSprzetem_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunGospodarowanieZSEiE(string Token, KEZSEIE_GospodarowanieSprzetem_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunGospodarowanieOdpadami(string Token, KEZSEiE_GospodarowanieOdpadami_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzWytworzoneOdpady(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_ModyfikujWytworzenieOdpadu(string Token, KEZSEiE_WytworzenieOdpadu_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunWytworzenieOdpadu(string Token, KEZSEiE_WytworzenieOdpadu_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzWytworzonyOdpad(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_ModyfikujGospodarowanieOdpadami(string Token, KEZSEiE_GospodarowanieOdpadami_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzPrzetworzoneOdpady(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// KontoTestowe has no default here, unlike the other KEZSEiE members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzDanePrzetworzonegoOdpadu(string Token, string UUID, bool KontoTestowe)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzPrzekazaneOdpady(string Token, string Grupa, int Strona, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_ModyfikujPrzekazaneOdpady(string Token, KEZSEiE_PrzekazanieOdpadu_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunPrzekazaneOdpady(string Token, KEZSEiE_PrzekazanieOdpadu_Id_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_PobierzPrzekazanyOdpad(string Token, string UUID, bool KontoTestowe = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_ModyfikujBilansOtwarciaOdpadow(string Token, KEZSEiE_StanWytworzonychOdpadow_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }

        /// <summary>
        /// Removal takes the same KEZSEiE_StanWytworzonychOdpadow_ViewModel as
        /// KEZSEiE_ModyfikujBilansOtwarciaOdpadow above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Blad_ViewModel KEZSEiE_UsunBilansOtwarciaOdpadow(string Token, KEZSEiE_StanWytworzonychOdpadow_ViewModel vModel, bool KontoTestowe = false)
        {
            return null;
        }
        #endregion
        #endregion
    }
}
