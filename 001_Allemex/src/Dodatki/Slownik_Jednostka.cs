/*
 * This is an XPO-persisted table of units of measure. Each row holds a symbol of up to 20
 * characters, a description, a conversion factor, a default flag and a number of decimal places.
 * The static helpers read the table through a session or a collection the caller passes, or
 * through a fresh session from DostepDoDanych.GenerujSesje. Lookups by name fall back to fixed
 * values when nothing matches: factor 0, two decimal places, or an empty default name.
 * UtworzDomyslne seeds four units, but only when the table is empty, and Wybierz uses the default
 * flag to preselect a unit in a combo box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki {
    // ------------------------------------------------------------------------
    // Słownik_Jednostka
    // ------------------------------------------------------------------------
    [OptimisticLocking(true)]
    public class Slownik_Jednostka : XPLiteObject {
        long fId;
        string fNazwa;
        string fOpis;
        decimal fPrzelicznik;
        bool fDomyslna;
        int fFormatowanie;

        /// <summary>
        /// v13.09.09f 30.07.2020 - nowa tabela
        /// v13.1011b 6.10.2020 - przeniesienie do kolekcji
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, string Nazwa) {
            // A given name is written to the editor's text, selected text and selected item
            // directly, without checking that the table holds such a unit.
            if(Nazwa.ToStr() != "") {
                Lista.SelectedText = Nazwa;
                Lista.Text = Nazwa;
                Lista.SelectedItem = Nazwa;
            }
            else {
                // With no name given, the session comes from the editor's Properties.Tag, so the
                // caller must have stored a Session there. The first row marked Domyslna becomes
                // the selection, or null when no row is marked.
                XPCollection<Slownik_Jednostka> Dane = GenerujListe(Lista.Properties.Tag as Session);
                Lista.SelectedItem = Dane.Where(x => x.Domyslna == true).Select(x => x.Nazwa).FirstOrDefault();
            }
        }
        // ---------------------------------------------------------------------
        // Konstruktory
        // ---------------------------------------------------------------------
        public Slownik_Jednostka(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        // ---------------------------------------------------------------------
        // Generowanie kolekcji z zawartością tabeli 
        // ---------------------------------------------------------------------
        /// <summary>
        /// v13.09.09f 30.07.2020 - nowa tabela
        /// </summary>
        /// <param name="Sesja"></param>
        /// <returns></returns>
        public static XPCollection<Slownik_Jednostka> GenerujListe(Session Sesja) {
            // The collection has no criteria, so it covers every row of the table in the given
            // session.
            return new XPCollection<Slownik_Jednostka>(Sesja);
        }

        /// <summary>
        /// v13.09.09g 30.07.2020 - nowa tabela - generowanie listy symboli do ComboBoxa
        /// </summary>
        public static List<string> GenerujSymbole(Session Sesja) {
            // Names are copied in the collection's order, one entry per row, so duplicate symbols
            // appear twice in the list.
            XPCollection<Slownik_Jednostka> Dane = Slownik_Jednostka.GenerujListe(Sesja);
            List<string> Symbole = new List<string>();
            foreach (Slownik_Jednostka Dana in Dane) {
                Symbole.Add(Dana.Nazwa);
            }
            return Symbole;
        }

        /// <summary>
        /// Zwraca nazwę jednostki
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            return Nazwa;
        }
        // ------------------------------------------------------------------------
        // PobierzPrzelicznik - pobiera przelicznik nazwy
        // ------------------------------------------------------------------------
        /// <summary>
        /// PobierzPrzelicznik - pobiera przelicznik nazwy
        /// </summary>
        /// <param name="Sesja"></param>
        /// <param name="Nazwa"></param>
        /// <returns></returns>
        public static decimal PobierzPrzelicznik(Session Sesja, string Nazwa) {
            // XPQuery sends the name filter to the database. Count and First then each run a query
            // against it.
            XPQuery<Slownik_Jednostka> Slowniki = new XPQuery<Slownik_Jednostka>(Sesja);

            var Pozycja = from item in Slowniki
                          where item.Nazwa == Nazwa
                          select item;

            // An unknown name gives 0 rather than an exception, so callers multiplying by the
            // factor get zero. When names repeat, First picks one matching row.
            if (Pozycja.Count() > 0) {
                return Pozycja.First().Przelicznik;
            }
            else {
                return 0;
            }
        }
        /// <summary>
        /// PobierzPrzelicznik - pobiera przelicznik nazwy
        /// </summary>
        /// <param name="Nazwa"></param>
        /// <param name="Jednostki"></param>
        /// <returns></returns>
        public static decimal PobierzPrzelicznik(string Nazwa, XPCollection<Slownik_Jednostka> Jednostki) {
            // This overload filters a collection the caller already holds, so repeated lookups can
            // reuse one loaded list instead of querying per call.
            var Pozycja = from item in Jednostki
                          where item.Nazwa == Nazwa
                          select item;

            if (Pozycja.Count() > 0) {
                return Pozycja.First().Przelicznik;
            }
            else {
                return 0;
            }
        }
        /// <summary>
        /// PobierzFormatowanie - pobiera formatowanie jednostki
        /// </summary>
        /// <param name="Sesja"></param>
        /// <param name="Symbol"></param>
        /// <returns></returns>
        public static int PobierzFormatowanie(Session Sesja, string Symbol) {

            // Every row is loaded into a new collection and filtered in memory by symbol.
            XPCollection<Slownik_Jednostka> Jednostki = new XPCollection<Slownik_Jednostka>(Sesja);
            var Pozycja = from item in Jednostki
                          where item.Nazwa == Symbol
                          select item;

            if (Pozycja.Count() > 0) {
                return Pozycja.First().Formatowanie;
            }
            else {
                // An unknown symbol falls back to two decimal places.
                return 2;
            }
        }
        // ---------------------------------------------------------------------
        // Zarządzanie formatem uzytkownika
        // ---------------------------------------------------------------------
        /// <summary>
        /// ZnajdzDomyslna - zwraca nazwę domyślnej jednostki
        /// </summary>
        public static string ZnajdzDomyslna() {
            // It opens its own session instead of taking one, so it reads the stored rows
            // regardless of any unsaved changes in other sessions.
            XPCollection<Slownik_Jednostka> Jednostki = new XPCollection<Slownik_Jednostka>(DostepDoDanych.GenerujSesje());

            var Wyszukiwanie = from item in Jednostki
                               where item.Domyslna == true
                               select item;

            if (Wyszukiwanie.Count().ToInt() == 0) {
                // An empty string means no unit is marked default. Wybierz treats an empty name
                // the same way, by looking up the default itself.
                return "";
            }
            else {
                return Wyszukiwanie.First().Nazwa;
            }
        }
        /// <summary>
        /// UtworzDomyslne - tworzy domyślny słownik systemowy gdy nie ma żadnych danych w słowniku
        /// </summary>
        public static void UtworzDomyslne() {
            // Emptiness is checked through Global.Sesja, while each seeded record is created and
            // saved in its own new session from GenerujSesje.
            XPCollection<Slownik_Jednostka> Dane = new XPCollection<Slownik_Jednostka>(Global.Sesja);

            // The five arrays are parallel, and index i describes one unit. For example, index 3
            // is "kg": description "Kilogram", factor 1, not default, 3 decimal places. Only
            // "szt." at index 0 is marked default.
            string[] Nazwy = new string[4] {"szt.", "op.", "kpl.", "kg" };
            string[] Opisy = new string[4] { "Ilość w sztukach", "Opakowanie kartonowe", "Komplet", "Kilogram" };
            decimal[] Przeliczniki = new decimal[4] { 1, 1, 1, 1 };
            bool[] Domyslne = new bool[4] { true, false, false, false };
            int[] Formaty = new int[4] { 0, 0, 0, 3 };

            // Seeding happens only when the table has no rows, so calling this on a filled table
            // adds nothing and cannot create duplicates.
            if (Dane.Count == 0) {
                for (int i = 0; i < 4; i++) {
                    Slownik_Jednostka NowyRekord = new Slownik_Jednostka(DostepDoDanych.GenerujSesje());
                    NowyRekord.Nazwa = Nazwy[i];
                    NowyRekord.Opis = Opisy[i];
                    NowyRekord.Przelicznik = Przeliczniki[i];
                    NowyRekord.Domyslna = Domyslne[i];
                    NowyRekord.Formatowanie = Formaty[i];
                    NowyRekord.Save();
                }
            }
        }

        // ---------------------------------------------------------------------
        // Właściwości
        // ---------------------------------------------------------------------
        /// <summary>
        /// Id - identyfikator jednostki
        /// </summary>
        [Key(true)]
        public long Id {
            // Key(true) makes XPO generate the id when the record is first saved.
            get => fId;
            set => fId = value;
        }
        /// <summary>
        /// Nazwa - symbol jednostki
        /// </summary>
        [Size(20)]
        public string Nazwa {
            // Size(20) limits the stored column to 20 characters, so longer symbols will not fit.
            get => fNazwa;
            set => fNazwa = value;
        }
        /// <summary>
        /// Opis - opis jednostki
        /// </summary>
        public string Opis {
            get => fOpis;
            set => fOpis = value;
        }
        /// <summary>
        /// Przelicznik - przelicznik jednostki
        /// </summary>
        public decimal Przelicznik {
            get => fPrzelicznik;
            set => fPrzelicznik = value;
        }
        /// <summary>
        /// Domyslna - czy jednostka jest domyślna
        /// </summary>
        [DisplayName("Domyślna")]
        public bool Domyslna {
            get => fDomyslna;
            set => fDomyslna = value;
        }
        /// <summary>
        /// Formatowanie - liczba miejsc po przecinku
        /// </summary>
        [DisplayName("Formatowanie")]
        public int Formatowanie {
            // Feeds PobierzFormatowanie, whose fallback for an unknown symbol is 2.
            get => fFormatowanie;
            set => fFormatowanie = value;
        }
    }
}
