using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Ustawienia;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// A unit of work on the program's connection that the processing documents read and save
    /// through; a formula is an XPO criteria text.
    /// </summary>
    public class Context : UnitOfWork
    {
        public Context(IDataLayer Warstwa) : base(Warstwa) { }

        public List<T> SelectByFormula<T>(string Formula) => new XPCollection<T>(this, CriteriaOperator.Parse(Formula)).ToList();
    }

    /// <summary>
    /// One stock movement of a processing document, by weight: a transfer into a storage or a
    /// reduction of one, with the mass, the waste and the line it comes from. Created in the
    /// program's context (MainForm.Current.BazaDanych.singleContext) and saved through it.
    /// </summary>
    [Persistent("Magazyn_Waga")]
    public class Magazyn_Waga : XPLiteObject
    {
        public enum TypOperacji { Przesuniecie, Zmniejszenie }

        /// <summary>The status of a row that only sums other WZ rows; such a row is no movement of its own.</summary>
        public enum TypDokumentWZ { ZbiorczyDokumentWZ }

        readonly List<Magazyn_Waga> Stan;

        public Magazyn_Waga(Session session) : base(session) { }

        public Magazyn_Waga(List<Magazyn_Waga> Stan, int IdMagazynuZrodlowego, int IdMagazynuDocelowego, TypOperacji Operacja, decimal IloscMas, decimal CalkowitaMagazynu,
            string KodOdpadu, string Status, string Opis, string Dokument, string NazwaOdpadu, string TypOdpadu, string NazwaTowaru, decimal Ilosc, string Jednostka, string Pozycja,
            string MetodaPrzetworzenia, int Wydania_ID, int Operacja_ID, Allemex.Dodatki.TypDokumentu Wydania_Typ, string StatusBDO, string KodUwagi, string KategoriaUwagi, bool Waga)
            : base(MainForm.Current.BazaDanych.singleContext)
        {
            this.Stan = Stan;
            this.IdMagazynuZrodlowego = IdMagazynuZrodlowego;
            this.IdMagazynuDocelowego = IdMagazynuDocelowego;
            this.Operacja = Operacja;
            this.IloscMas = IloscMas;
            this.CalkowitaMagazynu = CalkowitaMagazynu;
            this.KodOdpadu = KodOdpadu;
            this.Status = Status;
            this.Opis = Opis;
            this.Dokument = Dokument;
            this.NazwaOdpadu = NazwaOdpadu;
            this.TypOdpadu = TypOdpadu;
            this.NazwaTowaru = NazwaTowaru;
            this.Ilosc = Ilosc;
            this.Jednostka = Jednostka;
            this.Pozycja = Pozycja;
            this.MetodaPrzetworzenia = MetodaPrzetworzenia;
            this.Wydania_ID = Wydania_ID;
            this.Operacja_ID = Operacja_ID;
            this.Wydania_Typ = Wydania_Typ;
            this.StatusBDO = StatusBDO;
            this.KodUwagi = KodUwagi;
            this.KategoriaUwagi = KategoriaUwagi;
            this.Waga = Waga;
        }

        [Key(true)] public int Id { get; set; }
        public int IdMagazynuZrodlowego { get; set; }
        public int IdMagazynuDocelowego { get; set; }
        public TypOperacji Operacja { get; set; }
        public decimal IloscMas { get; set; }
        public decimal CalkowitaMagazynu { get; set; }
        [Size(255)] public string KodOdpadu { get; set; }
        [Size(255)] public string Status { get; set; }
        [Size(255)] public string Opis { get; set; }
        [Size(255)] public string Dokument { get; set; }
        [Size(255)] public string NazwaOdpadu { get; set; }
        [Size(255)] public string TypOdpadu { get; set; }
        [Size(255)] public string NazwaTowaru { get; set; }
        public decimal Ilosc { get; set; }
        [Size(255)] public string Jednostka { get; set; }
        [Size(255)] public string Pozycja { get; set; }
        [Size(255)] public string MetodaPrzetworzenia { get; set; }
        public int Wydania_ID { get; set; }
        public int Operacja_ID { get; set; }
        public Allemex.Dodatki.TypDokumentu Wydania_Typ { get; set; }
        [Size(255)] public string StatusBDO { get; set; }
        [Size(255)] public string KodUwagi { get; set; }
        [Size(255)] public string KategoriaUwagi { get; set; }
        public bool Waga { get; set; }
        [Size(SizeAttribute.Unlimited)] public string DodatkoweInformacje { get; set; }

        /// <summary>The mass of the waste in its storage after this movement.</summary>
        public decimal StanPoOperacji { get; set; }

        /// <summary>Signed by the movement: a transfer brings the mass into its storage, a reduction takes it out.</summary>
        decimal Zmiana => Operacja == TypOperacji.Przesuniecie ? IloscMas : -IloscMas;

        int IdMagazynu => Operacja == TypOperacji.Przesuniecie ? IdMagazynuDocelowego : IdMagazynuZrodlowego;

        public void Zapisz(Context Kontekst)
        {
            Save();
            Kontekst.CommitChanges();
        }

        /// <summary>
        /// Sets the mass of the waste left in the storage after this movement: the movements of the
        /// same waste and storage in the stock list it was made with, then this one; and saves it.
        /// </summary>
        public void Przelicz()
        {
            StanPoOperacji = (Stan ?? new List<Magazyn_Waga>()).Where(w => w != this && w.KodOdpadu == KodOdpadu && w.IdMagazynu == IdMagazynu).Sum(w => w.Zmiana) + Zmiana;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }
    }

    /// <summary>What the processing documents read of the program: its work mode, its key, its log and its transactions.</summary>
    public static class Default
    {
        public enum TakNie { Nie, Tak }
        public enum TrybPracy { Formularz, Automat }
        public enum Odwolanie { Formularz, Automat }

        /// <summary>Windows run the program here, so it works from a form.</summary>
        public static TrybPracy Wykonawca { get; set; } = TrybPracy.Formularz;

        /// <summary>Whether users see only an error's message, not its full text.</summary>
        public static bool StosujExMessage { get; set; }

        public static class Funkcje
        {
            /// <summary>The number of the program function a document flag stands for.</summary>
            public static int Flaga(int Flaga) => Flaga;
        }

        /// <summary>
        /// Whether the program's key unlocks the function. No key is held by this program, so no
        /// function is unlocked.
        /// </summary>
        public static bool Klucz(int Funkcja) => false;

        public static void DebugInformation(string Tekst) => System.Diagnostics.Debug.WriteLine(Tekst);

        /// <summary>The error's full text, as the log keeps it.</summary>
        public static string ZapiszLogiBłąd(Exception Blad) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Blad;

        public static void ZwolnijPamiec() => GC.Collect();

        /// <summary>A batch of changes to a table, registered once for the rows it touches.</summary>
        public class Transakcja
        {
            public int Identyfikator { get; set; }
            public string Text { get; set; }
            public string TabelaBazowa { get; set; }
            public string PoleAlternatywne { get; set; }
        }

        static readonly List<Transakcja> Transakcje = new List<Transakcja>();

        /// <summary>Registers a transaction and gives it the next identifier.</summary>
        public static Transakcja Add(string Text, string TabelaBazowa, int IdentyfikatorTabeli, string Opis, Odwolanie Odwolanie, string UzytkownikBazowy, string ContextBazowyKlucz,
            string ContextBazowyRekordDB, bool BrakReplikacji, Context SesjaBazowa, string NazwaDrukarki, int Kopia, bool Wysylaj, string TabelaAlternatywna, string PoleAlternatywne,
            int Skala, string DodatkoweInformacje)
        {
            lock (Transakcje)
            {
                var t = new Transakcja { Identyfikator = Transakcje.Count + 1, Text = Text, TabelaBazowa = TabelaBazowa, PoleAlternatywne = PoleAlternatywne };
                Transakcje.Add(t);
                return t;
            }
        }
    }

    /// <summary>The data the processing documents read of the program: the company's stamp, the stock by weight, the context and the report templates.</summary>
    public class BazaDanych
    {
        public xPieczatka singleXPieczatka => xPieczatka.Pobierz(Program.Session);

        Context kontekst;
        List<Magazyn_Waga> magazynWaga;
        List<SzablonRaportu> szablony;

        /// <summary>One context on the program's connection; made again, with the lists read again, when the connection changes.</summary>
        public Context singleContext
        {
            get
            {
                if (kontekst == null || kontekst.DataLayer != Program.Session.DataLayer)
                {
                    kontekst = new Context(Program.Session.DataLayer);
                    magazynWaga = null;
                    szablony = null;
                }
                return kontekst;
            }
        }

        /// <summary>The stock movements by weight, read once; set to replace them, null to read them again.</summary>
        public List<Magazyn_Waga> singleMagazynWaga
        {
            get { var k = singleContext; return magazynWaga ?? (magazynWaga = new XPCollection<Magazyn_Waga>(k).ToList()); }
            set => magazynWaga = value;
        }

        public List<SzablonRaportu> singleSzablonRaportu
        {
            get { var k = singleContext; return szablony ?? (szablony = new XPCollection<SzablonRaportu>(k).ToList()); }
            set => szablony = value;
        }
    }

    public class OknoGlowneDanych
    {
        public BazaDanych BazaDanych { get; } = new BazaDanych();
    }

    /// <summary>The data sources a report template is made for.</summary>
    public enum ZrodloDanychDlaSzablonuRaportu
    {
        Pieczatka_PrzetwarzanieOdpadow
    }

    /// <summary>A report template kept in the database: its layout, the data source it is for and the report class that prints it.</summary>
    public class SzablonRaportu : XPLiteObject
    {
        public SzablonRaportu(Session session) : base(session) { }

        [Key(true)] public int Id { get; set; }
        public int Tabela_Id { get; set; }
        [Size(255)] public string Nazwa { get; set; }
        [Size(SizeAttribute.Unlimited)] public string Szablon { get; set; }
        public bool Domyslny { get; set; }
        [Size(512)] public string XtraReportAssemblera { get; set; }

        public void Zapisz(Context Kontekst)
        {
            Save();
            Kontekst.CommitChanges();
        }
    }

    public static class Types
    {
        public static Type FromType(Type Typ) => Typ;
    }

    /// <summary>
    /// The processing report of one document (by its UUID): the company's stamp and the tables the
    /// template prints, named.
    /// </summary>
    public class PrzetwarzanieOdpadow_Raport : DevExpress.XtraReports.UI.XtraReport
    {
        public PrzetwarzanieOdpadow_Raport(Context Kontekst, string UUID)
        {
            this.UUID = UUID;
            xPieczatka = xPieczatka.Pobierz(Kontekst);
        }

        public string UUID { get; }
        public xPieczatka xPieczatka { get; }
        public DaneSzablonu DaneSzablonu { get; } = new DaneSzablonu();

        /// <summary>The name the printed document goes by: the document's number.</summary>
        public string DocumentName { get => DisplayName; set => DisplayName = value; }
    }

    /// <summary>The named tables a report template prints.</summary>
    public class DaneSzablonu
    {
        readonly DataSet Dane = new DataSet();

        public DataTableCollection Tabele => Dane.Tables;

        public void Clear() => Dane.Tables.Clear();

        public void Add(string Nazwa, DataTable Tabela, string Opis)
        {
            Tabela.TableName = Nazwa;
            Dane.Tables.Add(Tabela);
        }
    }

    /// <summary>The window a report is shown or printed from.</summary>
    public class Raport : Form
    {
        public Raport(DevExpress.XtraReports.UI.XtraReport Wydruk, bool Podglad, string Tytul, Context Kontekst)
        {
            Text = Tytul;
            this.Wydruk = Wydruk;
            this.Podglad = Podglad;
            Load += (s, e) => { if (Podglad) Wydruk.ShowPreview(); else Wydruk.Print(); };
        }

        public DevExpress.XtraReports.UI.XtraReport Wydruk { get; }
        public bool Podglad { get; }
    }

    /// <summary>Numbers a processing document from its series, and makes the default series.</summary>
    public static class SeriaNumeracji
    {
        /// <summary>
        /// The series code and its next number ("PO/" and 7 give "PO/7"); the series then holds the
        /// number after. A document without a series gets no number.
        /// </summary>
        public static void GenerujNumer(PrzetwarzanieOdpadow xDokument)
        {
            if (xDokument.Seria == null)
                return;
            xDokument.Numer = xDokument.Seria.Seria + xDokument.Seria.KolejnyNumer;
            xDokument.Seria.KolejnyNumer += 1;
        }

        /// <summary>Makes the default series of the processing documents when there is none.</summary>
        public static void UtworzDomyslne()
        {
            using (var Sesja = new UnitOfWork(Program.Session.DataLayer))
            {
                if (new XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji>(Sesja).Count > 0)
                    return;
                new PrzetwarzanieOdpadow_SeriaNumeracji(Sesja) { Nazwa = "Seria domyślna", Seria = "PO/", TypNumeracji = Allemex.Dodatki.TypNumeracji.Automatyczna, KolejnyNumer = 1, Domyslna = true, TypDokumentu = Allemex.Dodatki.TypDokumentu.PrzetwarzanieOdpadow }.Save();
                Sesja.CommitChanges();
            }
        }
    }
}

namespace Allemex.Odpady.Model.Repozytoria
{
    public class r_Magazyn
    {
        public Magazyn PobierzMagazyn(int Id) => Program.Session.GetObjectByKey<Magazyn>(Id);
    }
}

namespace Allemex.Dodatki
{
    /// <summary>The names the BDO register gives its places and entities, by their BDO ids, as the register's copies in the database hold them.</summary>
    public class r_CRUZTabele
    {
        public string NazwaMiejsca(string Miejsce_Id) => Program.Session.FindObject<BDO.Model.BDO_Kontrahent_MiejsceDzialanosci>(new DevExpress.Data.Filtering.BinaryOperator("BDO_UUID", Miejsce_Id))?.Nazwa ?? "";

        public string NazwaPodmiotu(string Podmiot_Id) => Program.Session.FindObject<BDO.Model.BDO_Kontrahent>(new DevExpress.Data.Filtering.BinaryOperator("BDO_UUID", Podmiot_Id))?.Nazwa ?? "";
    }
}

namespace Allemex.Dodatki.Szablony
{
    /// <summary>The default template of the processing-status report: the report class builds its layout, so the template keeps none of its own.</summary>
    public static class Szablon_StatPrzetwarzania
    {
        public static string Szablon => "";
    }
}
