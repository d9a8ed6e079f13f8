using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;

namespace Allemex.Odpady.ZSEiE {
    /// <summary>
    /// A numbering series holds a name, a prefix Seria, the next number to hand out, and the
    /// numbering type. Optimistic locking means saving a stale copy of a series throws, and
    /// GenerujNumer catches that as a message.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Protokol_SeriaNumeracji : XPLiteObject {
        #region DefinicjeZmiennych

        //Pole Id o typie danych int
        int fId;

        //
        string fNazwa;

        //
        string fSeria;

        //
        int fKolejnyNumer;

        //
        TypNumeracji fTyp;

        #endregion DefinicjeZmiennych

        #region OperacjeNaObiekcie

        /// <summary>
        /// Konstruktor obiektu z parametrem - dostęp do bazy danych
        /// </summary>
        /// <param name="session">Sesja</param>
        public PPS_2_Protokol_SeriaNumeracji(Session session) : base(session) {
        }

        /// <summary>
        /// Konstruktor obiektu bez parametrów - obiekt samodzielny do czasu jego zapisu lub związania do bazy danych
        /// </summary>
        public PPS_2_Protokol_SeriaNumeracji() {
        }

        /// <summary>
        /// Akcje do wykonania przy tworzeniu obiektu (w tym przypisywanie wartości domyślnych)
        /// </summary>
        public override void AfterConstruction() {
        }

        /// <summary>
        /// Wartość tekstowa opisującą obiekt
        /// </summary>
        /// <returns>Tekst</returns>
        public override string ToString() {
            // zwróc wartość tekstową obiektu
            return @"Seria numeracji";
        }

        #endregion OperacjeNaObiekcie

        #region KonstruktoryObiektu

        /// <summary>
        /// Automtyczne utworzenie domyślnych serii numeracji
        /// </summary>
        public static void UtworzDomyslne() {
            // Utwórz sesję
            Session xSesja = Menu.Sesja;

            // Sprawdź czy baza jest utworzona
            if (xSesja != null) {
                // Utwórz filtr
                CriteriaOperator Warunki = CriteriaOperator.Parse("Nazwa = 'Domyślna numeracja ciągła'");

                // Wyszukaj obiekt/dokument (filtr zawsze typu CriteriaOperator)
                PPS_2_Protokol_SeriaNumeracji DokumentSeriaNumeracji = (PPS_2_Protokol_SeriaNumeracji) xSesja.FindObject(typeof(PPS_2_Protokol_SeriaNumeracji), Warunki);

                // The series is looked up by Nazwa only. A new series starts at 1 with continuous
                // numbering. For an existing one, only Nazwa and Seria are rewritten, so rerunning
                // never resets KolejnyNumer or Typ.
                if (DokumentSeriaNumeracji == null) {
                    // Utwórz dokument
                    DokumentSeriaNumeracji = new PPS_2_Protokol_SeriaNumeracji(xSesja);
                    // Cechy obiektu
                    DokumentSeriaNumeracji.Nazwa = @"Domyślna numeracja ciągła";
                    // GenerujNumer never uses Seria, so this prefix does not appear in the numbers
                    // it assigns.
                    DokumentSeriaNumeracji.Seria = @"DEF-";
                    DokumentSeriaNumeracji.KolejnyNumer = 1;
                    DokumentSeriaNumeracji.Typ = TypNumeracji.Ciagla;
                    // Zapisz dokument
                    DokumentSeriaNumeracji.Save();
                }
                else {
                    // Cechy obiektu (zmiany też)
                    DokumentSeriaNumeracji.Nazwa = @"Domyślna numeracja ciągła";
                    DokumentSeriaNumeracji.Seria = @"DEF-";

                    // Zapisz dokument
                    DokumentSeriaNumeracji.Save();
                }
            }
            else {
                // This runs when Menu.Sesja is null; nothing is created.
                Komunikat.Wiadomosc(@"Nie mogę utworzyć domyślnych serii PZ - BAZA NIEPOŁĄCZONA 
(otwórz bazę danych i uruchom ponownie - nie musisz zakańczać pracy z programem).");
            }
        }

        #endregion KonstruktoryObiektu

        #region Wlasciwosci

        //Dodaje definicję pola fId
        [Key(true)]
        public int Id {
            get {
                return fId;
            }
            set {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        //Definicja właściwości Nazwa
        [Size(255)]
        public string Nazwa {
            get {
                return fNazwa;
            }
            set {
                SetPropertyValue<string>("Nazwa", ref fNazwa, value);
            }
        }

        //Definicja właściwości Seria
        [Size(255)]
        public string Seria {
            get {
                return fSeria;
            }
            set {
                SetPropertyValue<string>("Seria", ref fSeria, value);
            }
        }

        // Pole KolejnyNumer
        public int KolejnyNumer {
            get {
                return fKolejnyNumer;
            }
            set {
                SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value);
            }
        }

        //Definicja właściwości Typ
        public TypNumeracji Typ {
            get {
                return fTyp;
            }
            set {
                SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value);
            }
        }

        #endregion Wlasciwosci


        /// <summary>
        /// Generuj kolekcję PPS_2_Protokol_SeriaNumeracji
        /// </summary>
        /// <param name="Sesja">Sesja do połączenia z bazą danych</param>
        /// <returns></returns>
        public static XPCollection<PPS_2_Protokol_SeriaNumeracji> GenerujListe(Session Sesja) {
            // Utwórz tymczasową kolekcję danych
            XPCollection<PPS_2_Protokol_SeriaNumeracji> Dane;

            // Przypisz Sesję
            Dane = new XPCollection<PPS_2_Protokol_SeriaNumeracji>(Sesja);

            // Brak filtra

            // Zwróć kolekcję
            return Dane;
        }

        /// <summary>
        /// Selects the first item whose Nazwa equals the series' Nazwa, because ToString returns
        /// the same text for every series. If nothing matches, the current selection stays. Every
        /// item must be a PPS_2_Protokol_SeriaNumeracji or the cast throws, and a null xSeria
        /// throws.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PPS_2_Protokol_SeriaNumeracji xSeria) {
            foreach (object Wybrane in Lista.Properties.Items) {
                if (((PPS_2_Protokol_SeriaNumeracji)Wybrane).Nazwa == xSeria.Nazwa) {
                    // opowiedni element wybrany
                    Lista.SelectedItem = Wybrane;
                    // Wyjdź z foreach przy pierwszym (oby jedynym) wystąpieniu
                    break;
                }
            }
        }

        /// <summary>
        /// Generuje numer dokumentu w oparciu o podane parametry
        /// </summary>
        /// <param name="xDokument">Dokument</param>
        public static void GenerujNumer(PPS_2_Protokol xDokument) {
            // Filtr serii numeracji
            CriteriaOperator xFiltr = CriteriaOperator.Parse("Id>0");
            

            // Tymczasowa Sesja
            Session xSesja = Menu.Sesja;

            // When Menu.Sesja is null, nothing happens and no message is shown. xDokument.Seria
            // must not be null. The match by name runs in memory over all series with Id > 0, and
            // with duplicate names the first one in the name-sorted list wins.
            if (xSesja != null) {
                // Pobranie danych z serii
                XPCollection<PPS_2_Protokol_SeriaNumeracji> Dane = new XPCollection<PPS_2_Protokol_SeriaNumeracji>(xSesja);

                // Filtr
                Dane.Criteria = xFiltr;

                // Sortowanie wg nazwy
                Dane.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

                // Wyszukaj dokument
                PPS_2_Protokol_SeriaNumeracji dSeria = Dane.FirstOrDefault(p => p.Nazwa == xDokument.Seria.Nazwa);

                // Numer is the bare counter as text, without the Seria prefix. Example:
                // KolejnyNumer 7 gives Numer "7" and stores 8. If Save throws, the message is
                // shown, the document gets back its previous Numer, and the series in memory holds 7 again.
                if (dSeria != null) {
                    // Przypisanie kolejnego numeru
                    string poprzedniNumer = xDokument.Numer;
                    xDokument.Numer = Convert.ToString(dSeria.KolejnyNumer);

                    // Dodaj 1, by ustawić właściwy numer nastepnego dokumentu
                    
                        dSeria.KolejnyNumer = (dSeria.KolejnyNumer + 1);try {
                            // Zapis obiektu
                            dSeria.Save();
                        }
                        catch (Exception v) {
                            // Komunikat o bledzie
                            Komunikat.Wiadomosc("Problem z zapisem numeru. Błąd " + v + ". (Operację przerwano)");
                            // Cofnij nadany numer
                            xDokument.Numer = poprzedniNumer;
                            dSeria.KolejnyNumer = (dSeria.KolejnyNumer - 1);
                        }
                    
                }
                else {
                    // The document's Numer is left unchanged when no series matches.
                    Komunikat.Informacja("Nie znalazłem serii numeracji!");
                }
            }
        }
    }
}
