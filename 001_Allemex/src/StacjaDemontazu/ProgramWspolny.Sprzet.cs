using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

namespace Allemex
{
    /// <summary>
    /// What the equipment definitions' list and the containers' schedule reach as Program.X: the
    /// program's database, its options, the confirmation question, the opening of another
    /// database, the CSV data set of the goods cards and the copy of a card.
    /// </summary>
    public static partial class Program
    {
        static BazaDanychProgramu bazaDanych;

        /// <summary>The program's database: a session on the connection the start-up made.</summary>
        public static BazaDanychProgramu Baza_Danych
        {
            get
            {
                if (bazaDanych == null || bazaDanych.DataLayer != XpoDefault.DataLayer) bazaDanych = new BazaDanychProgramu();
                return bazaDanych;
            }
        }

        /// <summary>The program's options (section Opcje of program.ini).</summary>
        public static OpcjeProgramu Opcje { get; } = new OpcjeProgramu();

        /// <summary>The goods cards read from a CSV file (table Dane_Csv).</summary>
        public static Allemex.Odpady.Baza_Danych_CsvDataSet Baza_Danych_Csv { get; } = new Allemex.Odpady.Baza_Danych_CsvDataSet();

        /// <summary>
        /// The filter of a waste code column by the parts of the given code: the parts (split on
        /// white space) must occur in that order, so "16 02 14" finds "160214" as well.
        /// </summary>
        public static ColumnFilterInfo Czesci_Wyrazenia(string Wyrazenie)
        {
            string wzor = "%" + string.Join("%", Wyrazenie.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)) + "%";
            return new ColumnFilterInfo(new BinaryOperator("KodOdpadu", wzor, BinaryOperatorType.Like));
        }

        /// <summary>
        /// Prepares a CSV file for the CSV adapter: the adapter reads the table Dane_Csv.csv of the
        /// file's folder, so the file is copied under that name beside itself.
        /// </summary>
        public static void ImportujCSV(string Plik)
        {
            string cel = Path.Combine(Path.GetDirectoryName(Plik), Allemex.Odpady.Dane_CsvDataTableAdapter.NazwaPliku);
            if (!string.Equals(Path.GetFullPath(Plik), Path.GetFullPath(cel), StringComparison.OrdinalIgnoreCase)) File.Copy(Plik, cel, true);
            Baza_Danych_Csv.Dane_Csv.Clear();
        }

        /// <summary>
        /// A new object of the same class and session holding the stored values of the given one
        /// (its key excepted); with ZPozycjami its aggregated lines are copied too.
        /// </summary>
        public static T ZrobKopie<T>(T Obiekt, bool ZPozycjami) where T : XPBaseObject
        {
            var klasa = Obiekt.ClassInfo;
            T kopia = (T)klasa.CreateNewObject(Obiekt.Session);
            foreach (var czlon in klasa.PersistentProperties.Cast<DevExpress.Xpo.Metadata.XPMemberInfo>().Where(m => !m.IsKey && !m.IsReadOnly))
                czlon.SetValue(kopia, czlon.GetValue(Obiekt));
            if (ZPozycjami)
            {
                foreach (var lista in klasa.CollectionProperties.Cast<DevExpress.Xpo.Metadata.XPMemberInfo>().Where(m => m.IsAggregated))
                {
                    var docelowa = (System.Collections.IList)lista.GetValue(kopia);
                    foreach (XPBaseObject pozycja in ((XPBaseCollection)lista.GetValue(Obiekt)).Cast<XPBaseObject>().ToList())
                        docelowa.Add(ZrobKopie(pozycja, true));
                }
            }
            return kopia;
        }

        /// <summary>The program's questions.</summary>
        public static class Menu
        {
            /// <summary>
            /// Asks the question (Yes/No) unless the option Pytaj turns the confirmations off (a
            /// value other than 0); true when the user agrees or no question is asked.
            /// </summary>
            public static bool Potwierdzenie(int Pytaj, OpcjeProgramu Opcje, string Tytul, string Pytanie, string Naglowek, IWin32Window Wlasciciel)
            {
                if (Pytaj != 0) return true;
                return DevExpress.XtraEditors.XtraMessageBox.Show(Wlasciciel, Pytanie, Naglowek ?? Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }

            /// <summary>
            /// The client list (the clients of the program's database, by name, under the title) to
            /// choose a client from; Nowy, the card a new client starts from, heads it and is stored
            /// when chosen. 1 when one was chosen, handed back in Przekazanie.xKlienci with the
            /// document being written (a new one when there is none) in xDokument; 0 when cancelled.
            /// </summary>
            public static int Wywolaj_Klienci_Lista(int Rodzaj, ref Allemex.Odpady.Menu Przekazanie, ref Allemex.Odpady.Klienci Nowy, string Tytul, int Tryb, string Filtr)
            {
                var Klienci = new XPCollection<Allemex.Odpady.Klienci>(Baza_Danych).OrderBy(k => k.FullName).Cast<object>().ToList();
                if (Nowy != null) Klienci.Insert(0, Nowy);
                using (var Okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy(Tytul.Trim(), nameof(Allemex.Odpady.Klienci.FullName), Klienci.ToArray()))
                {
                    if (Okno.ShowDialog() != DialogResult.OK) return 0;
                    Przekazanie.xKlienci = Okno.Wybrany<Allemex.Odpady.Klienci>();
                }
                if (Przekazanie.xKlienci == Nowy) Nowy.Save();
                Przekazanie.xDokument = Allemex.Odpady.Dokument.AktualnyDokument ?? new Allemex.Odpady.Dokument(Baza_Danych) { Data = DateTime.Now };
                return 1;
            }

            /// <summary>
            /// The count of the equipment definitions of the program number: the definitions
            /// (Sprzet_Odpady) whose code begins with it, before the first of the "O83N" separators,
            /// as the schedule links a document's codes to the equipment cards.
            /// </summary>
            public static int SprawdzDefinicje(string Magazyn, string NrProgramu, ref Allemex.Odpady.Menu Przekazanie)
            {
                return new XPCollection<Allemex.Odpady.Sprzet_Odpady>(Baza_Danych).Count(d => d.KodOdpadu != null && d.KodOdpadu.Split("O83N".ToCharArray())[0] == NrProgramu);
            }
        }

        /// <summary>The program's windows' data.</summary>
        public static class Formatki
        {
            /// <summary>A session on the chosen database file; null when it can't be opened.</summary>
            public static Session LoadObjectSpace(string Plik)
            {
                if (!File.Exists(Plik)) return null;
                try
                {
                    var sesja = new Session(XpoDefault.GetDataLayer(DevExpress.Xpo.DB.SQLiteConnectionProvider.GetConnectionString(Plik), DevExpress.Xpo.DB.AutoCreateOption.None));
                    sesja.Connect();
                    return sesja;
                }
                catch (Exception) { return null; }
            }
        }
    }

    /// <summary>
    /// The program's database as its windows use it: a session whose saves are written at once;
    /// its UnitOfWork is the session itself, and Store writes an object into it.
    /// </summary>
    public class BazaDanychProgramu : Session
    {
        public BazaDanychProgramu() : base(XpoDefault.DataLayer) { }

        /// <summary>The session new objects of the windows are made in (this one).</summary>
        public Session UnitOfWork => this;

        /// <summary>Writes the object into the database.</summary>
        public void Store(object Obiekt) => Save(Obiekt);

        /// <summary>The first object of the class meeting the criteria, deleted ones included when asked; InTransaction also finds those saved but not yet written.</summary>
        public object FindObject(Type Klasa, CriteriaOperator Kryteria, bool Usuniete, bool InTransaction)
        {
            return InTransaction ? FindObject(PersistentCriteriaEvaluationBehavior.InTransaction, Klasa, Kryteria) : FindObject(Klasa, Kryteria, Usuniete);
        }
    }

    /// <summary>The program's options, read from section Opcje of program.ini (0 when absent).</summary>
    public class OpcjeProgramu
    {
        static int Liczba(string Klucz) => int.TryParse(Program.plikIni.ReadValue("Opcje", Klucz), out int wartosc) ? wartosc : 0;

        /// <summary>0: the equipment definitions show their prices and VAT rates.</summary>
        public int Sprzet_Ceny => Liczba(nameof(Sprzet_Ceny));

        /// <summary>Not 0: an equipment card's edit is undone when cancelled.</summary>
        public int DefinicjeSprzetu_Transakcje => Liczba(nameof(DefinicjeSprzetu_Transakcje));

        /// <summary>0: deleting the selected cards asks first.</summary>
        public int Potwierdzenia_UsuwanieZaznaczonychKartotek => Liczba(nameof(Potwierdzenia_UsuwanieZaznaczonychKartotek));

        /// <summary>The warehouse the equipment definitions' prices and stock are taken from.</summary>
        public string DefinicjeSprzetu_DomyslnyMagazyn => Program.plikIni.ReadValue("Opcje", nameof(DefinicjeSprzetu_DomyslnyMagazyn));

        /// <summary>The percentage of the named VAT rate.</summary>
        public decimal ZwrocStawke(string NazwaStawki) => Allemex.Opcje.ZwrocStawke(NazwaStawki);
    }
}
