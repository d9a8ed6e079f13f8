using Allemex.Dodatki.BDO.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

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

        // The waste collection cards (KPOK): the register is not reachable here (as BDO_Klient
        // answers for it), so every call answers with no data and the message ZSinBDO_Blad3.
        /// <summary>A register's answer: its data (null when none came), the page size and the message.</summary>
        public class Odpowiedz<T> where T : class
        {
            public T Wynik { get; set; }
            public int RozmiarStrony { get; set; }
            public string Komunikat { get; set; }
        }

        /// <summary>A page of cards found.</summary>
        public class ListaKPOK
        {
            public List<KPOK_ViewModel> DaneLista { get; set; } = new List<KPOK_ViewModel>();
        }

        /// <summary>The places of business of a commune area.</summary>
        public class ObszarKPOK
        {
            public List<MiejsceDzialalnosci_ViewModel> MiejscaDzialalnosci { get; set; } = new List<MiejsceDzialalnosci_ViewModel>();
            public string Komunikat { get; set; }
        }

        /// <summary>A page of the waste transfer cards (KPO) found.</summary>
        public class ListaKPO
        {
            public List<KPO_ViewModel> DaneLista { get; set; } = new List<KPO_ViewModel>();
        }

        /// <summary>
        /// The waste transfer cards (KPO) of the register, asked for as the KPOK cards are: the
        /// register is not reachable here, so every call answers with no data and ZSinBDO_Blad3.
        /// </summary>
        public static class PobieranieKPO
        {
            /// <summary>Searches the cards by period (or year), number, contractor (NIP, register number, name), waste codes and the roles searched in.</summary>
            public static Odpowiedz<ListaKPO> PobierzKPOWidok(DateTime DataOd, DateTime DataDo, decimal Rok, string NumerKarty, string NIP, string NumerRejestrowy, string Nazwa, string[] KodyOdpadow, bool JakoPrzekazujacy, bool JakoTransportujacy, bool JakoPrzejmujacy)
            {
                return new Odpowiedz<ListaKPO> { Komunikat = LokalizacjaString.ZSinBDO_Blad3 };
            }

            /// <summary>Runs an operation of the card kpoId in the register (its printout, confirmation, rejection, receipt or transport confirmation, its object's data).</summary>
            public static Odpowiedz<KPO_ViewModel> Wykonaj(string Operacja, string kpoId)
            {
                return new Odpowiedz<KPO_ViewModel> { Komunikat = LokalizacjaString.ZSinBDO_Blad3 };
            }
        }

        public static class PobieranieKPOK
        {
            private static Odpowiedz<T> Niedostepny<T>() where T : class
            {
                return new Odpowiedz<T> { Komunikat = LokalizacjaString.ZSinBDO_Blad3 };
            }

            /// <summary>Searches the cards (one page) by period, year, number, subtype, contractor, codes, place and statuses.</summary>
            public static Odpowiedz<ListaKPOK> PobierzKPOWidok(int Strona, int RozmiarStrony, string TypOkresu, DateTime DataOd, DateTime DataDo, bool Wyszukaj, decimal Rok, string NumerKarty, string PodTyp, string NIP, string NumerRejestrowy, string Nazwa, string[] KodyOdpadow, string[] Gminy, string NumerRejestrowyMiejsca, string[] Statusy, Allemex.Dodatki.Karta.Klient.Kontekst Kontekst)
            {
                return Niedostepny<ListaKPOK>();
            }

            /// <summary>The places of business of the commune area.</summary>
            public static ObszarKPOK PobierzKPOObszar(string Gmina, Allemex.Dodatki.Karta.Klient.Kontekst Kontekst)
            {
                return new ObszarKPOK { Komunikat = LokalizacjaString.ZSinBDO_Blad3 };
            }

            /// <summary>The receipt confirmation of the card.</summary>
            public static Odpowiedz<KPOK_ViewModel> PobierzPotwierdzenieKPO(string IdentyfikatorKarty, Allemex.Dodatki.Karta.Klient.Kontekst Kontekst)
            {
                return Niedostepny<KPOK_ViewModel>();
            }

            /// <summary>The card with the documents of its printout.</summary>
            public static Odpowiedz<KPOK_ViewModel> PobierzWydrukiKPO(int DocumentObjectId, string PodTyp, Allemex.Dodatki.Karta.Klient.Kontekst Kontekst)
            {
                return Niedostepny<KPOK_ViewModel>();
            }

            /// <summary>The folder the cards' printouts are saved in.</summary>
            public static string KatalogWydrukow => Path.Combine(Allemex.Base.ProgramInfo.KatalogZUstawieniami, "WydrukiKPOK");

            /// <summary>
            /// Saves the documents of the card's printout as files named by the card's number
            /// (Obrob: processed at all; Zapisz: saved; ZapiszPusty: an empty file for a card whose
            /// printout has no documents).
            /// </summary>
            public static void ObrobWydrukuKPO(List<string> Dokumenty, KPOK_ViewModel Karta, bool Obrob, bool Zapisz, bool ZapiszPusty)
            {
                if (!Obrob || !Zapisz || Karta == null)
                    return;
                Directory.CreateDirectory(KatalogWydrukow);
                string Nazwa = string.Concat((Karta.cardNumber ?? Karta.kpokId ?? "karta").Select(z => Path.GetInvalidFileNameChars().Contains(z) ? '_' : z));
                if (Dokumenty == null || Dokumenty.Count == 0)
                {
                    if (ZapiszPusty)
                        File.WriteAllBytes(Path.Combine(KatalogWydrukow, Nazwa + ".pdf"), new byte[0]);
                    return;
                }
                for (int i = 0; i < Dokumenty.Count; i++)
                    File.WriteAllBytes(Path.Combine(KatalogWydrukow, Nazwa + (i == 0 ? "" : "_" + i) + ".pdf"), Convert.FromBase64String(Dokumenty[i]));
            }

            /// <summary>Fits the program's open windows that are larger than the screen into it.</summary>
            public static void DostosujWielkoscOkien()
            {
                foreach (Form Okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    var Ekran = Screen.FromControl(Okno).WorkingArea;
                    if (Okno.Width > Ekran.Width || Okno.Height > Ekran.Height)
                        Okno.Size = new System.Drawing.Size(Math.Min(Okno.Width, Ekran.Width), Math.Min(Okno.Height, Ekran.Height));
                }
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
