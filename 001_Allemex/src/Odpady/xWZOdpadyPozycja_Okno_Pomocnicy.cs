using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>Whether a line window adds a line or changes one.</summary>
    public enum DaneStatus
    {
        Neutral,
        Add,
        Edit
    }

    /// <summary>A goods item the waste issue lines sell: the program's goods (Towar, Słowniki → Definicje towarów) read under the goods master's names.</summary>
    [Persistent("definicje_towaru")]
    public class xTOWMaster : XPLiteObject
    {
        public xTOWMaster() { }
        public xTOWMaster(Session session) : base(session) { }

        int foid;
        [Key(true), Persistent("id")]
        public int oid { get => foid; set => SetPropertyValue(nameof(oid), ref foid, value); }

        string fKod;
        [Size(50), Persistent("kod_towaru")]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        string fNazwaTowaru;
        [Size(255), Persistent("nazwa_towaru")]
        public string NazwaTowaru { get => fNazwaTowaru; set => SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }

        string fKodOdpadu;
        [Size(20), Persistent("kod_odpadu")]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }

        string fRodzajOdpadu;
        [Size(512), Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }

        /// <summary>The VAT rate in whole percent (23).</summary>
        int fVat;
        [Persistent("WartoscStawkiVAT")]
        public int Vat { get => fVat; set => SetPropertyValue(nameof(Vat), ref fVat, value); }

        string fPKWiUCode;
        [Size(50), Persistent("kod_pkwiu")]
        public string PKWiUCode { get => fPKWiUCode; set => SetPropertyValue(nameof(PKWiUCode), ref fPKWiUCode, value); }

        string fJednostka;
        [Size(20)]
        public string Jednostka { get => fJednostka; set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }

        string fCN;
        [Size(20), Persistent("KodCN")]
        public string CN { get => fCN; set => SetPropertyValue(nameof(CN), ref fCN, value); }

        string fGTU;
        [Size(10)]
        public string GTU { get => fGTU; set => SetPropertyValue(nameof(GTU), ref fGTU, value); }

        /// <summary>The list (sale) price.</summary>
        decimal fCena;
        [Persistent("CenaSprzedazy")]
        public decimal Cena { get => fCena; set => SetPropertyValue(nameof(Cena), ref fCena, value); }

        /// <summary>0 or none: active (the goods' Nieaktywny).</summary>
        int fStatus;
        [Persistent("Nieaktywny")]
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }

        /// <summary>The stock of the goods item in the waste warehouses: their goods items of its name and waste code (as a WZ issues it).</summary>
        public decimal Stan()
        {
            return new XPCollection<MagazynOdpady_Towary>(Session, CriteriaOperator.Parse("NazwaTowaru = ? And KodOdpadu = ?", NazwaTowaru, KodOdpadu)).Sum(t => t.Stan);
        }
    }

    /// <summary>A row of the waste code options (table Opcje_Odpady): the code's name, average weight, default text and piece count.</summary>
    public class Opcje_Odpady
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public decimal SredniCiezar { get; set; }
        public string Fraza { get; set; }
        public int St { get; set; }
    }

    /// <summary>The program's configuration (program.ini): Empty(key) and Options of section Opcje, Main of section Program.</summary>
    public class SasConfig
    {
        public static SasConfig Default { get; } = new SasConfig();

        public Sekcja Options { get; } = new Sekcja("Opcje");
        public Sekcja Main { get; } = new Sekcja("Program");

        public bool Empty(string Klucz) => Options[Klucz].Empty();

        public class Sekcja
        {
            readonly string nazwa;
            public Sekcja(string Nazwa) { nazwa = Nazwa; }
            public string this[string Klucz] => Program.plikIni.ReadValue(nazwa, Klucz) ?? "";
        }
    }

    /// <summary>Conversions of values read by SQL.</summary>
    public static class SQLC
    {
        public static decimal DBNullToDecimal(object Wartosc) => Wartosc == null || Wartosc is DBNull ? 0m : Convert.ToDecimal(Wartosc);
    }

    /// <summary>The program's connection.</summary>
    public static class Connection
    {
        public static Session Session => Program.Session;
    }

    /// <summary>Messages to the user.</summary>
    public static class FormKomunikat
    {
        public enum MessageType
        {
            Info,
            Warning,
            Error
        }

        public static void Message(string Tresc, MessageType Typ = MessageType.Info)
        {
            XtraMessageBox.Show(Tresc, Application.ProductName, MessageBoxButtons.OK, Typ == MessageType.Error ? MessageBoxIcon.Error : Typ == MessageType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
    }

    /// <summary>Warnings and notes to the user.</summary>
    public static class DarConfirm
    {
        public static void Danger(string Tresc) => FormKomunikat.Message(Tresc, FormKomunikat.MessageType.Warning);

        public static void Info(string Tresc) => FormKomunikat.Message(Tresc);
    }

    public static class Tekst
    {
        /// <summary>The first characters of a text (all of a shorter one).</summary>
        public static string Left(this string Wartosc, int Dlugosc) => Wartosc == null || Wartosc.Length <= Dlugosc ? Wartosc : Wartosc.Substring(0, Dlugosc);

        /// <summary>The first characters of a text, their number given as text (e.g. "7").</summary>
        public static string Left(this string Wartosc, string Dlugosc) => Wartosc.Left(int.Parse(Dlugosc));

        /// <summary>Whether the text is empty (or none).</summary>
        public static bool Empty(this string Wartosc) => string.IsNullOrEmpty(Wartosc);
    }
}
