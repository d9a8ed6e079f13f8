using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A ZPO document of vehicles (overdue recovery settlements): the waste mass of a year handed
    /// to a recovering firm, per supplier; a year's opening balance is a document of its own.
    /// </summary>
    [Persistent("ZPO_Pojazdy")]
    public class ZPO_PojazdyDokument : XPObject
    {
        public ZPO_PojazdyDokument(Session session) : base(session) { }

        /// <summary>A new document of the unit's session, of the current year, numbered after the last one.</summary>
        public ZPO_PojazdyDokument(DarUnit jednostka) : base(jednostka.Sesja)
        {
            LP = new XPCollection<ZPO_PojazdyDokument>(jednostka.Sesja).Select(d => d.LP).DefaultIfEmpty(0).Max() + 1;
            Rok = DateTime.Today.Year;
            DataWystawienia = DateTime.Today;
            RPW.ChkData["Rok"] = Rok;
        }

        /// <summary>The values the document was started with, by field name.</summary>
        [NonPersistent]
        public DaneRPW RPW { get; } = new DaneRPW();

        public class DaneRPW
        {
            public Dictionary<string, object> ChkData { get; } = new Dictionary<string, object>();
        }

        int fLP;
        public int LP
        {
            get { return fLP; }
            set { SetPropertyValue(nameof(LP), ref fLP, value); }
        }

        string fNumer;
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        int fRok;
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue(nameof(Rok), ref fRok, value); }
        }

        /// <summary>Waste mass in kg.</summary>
        decimal fMasaOdpadow;
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        string fNazwaOdzyskujacego;
        public string NazwaOdzyskujacego
        {
            get { return fNazwaOdzyskujacego; }
            set { SetPropertyValue(nameof(NazwaOdzyskujacego), ref fNazwaOdzyskujacego, value); }
        }

        /// <summary>The document describes the opening balance of its year.</summary>
        bool fSaldoNaPoczatekRoku;
        [Persistent("Saldo")]
        public bool SaldoNaPoczatekRoku
        {
            get { return fSaldoNaPoczatekRoku; }
            set { SetPropertyValue(nameof(SaldoNaPoczatekRoku), ref fSaldoNaPoczatekRoku, value); }
        }

        Kontrahenci fFkDostawcaIdOsFizycznej;
        public Kontrahenci FkDostawcaIdOsFizycznej
        {
            get { return fFkDostawcaIdOsFizycznej; }
            set { SetPropertyValue(nameof(FkDostawcaIdOsFizycznej), ref fFkDostawcaIdOsFizycznej, value); }
        }

        string fKomentarz;
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }

        /// <summary>Empty when the document is open to changes; "Jest" or another reason when locked.</summary>
        string fBlokada = "";
        public string Blokada
        {
            get { return fBlokada; }
            set { SetPropertyValue(nameof(Blokada), ref fBlokada, value); }
        }

        /// <summary>"Tak" when the flag buttons of the list have marked the document.</summary>
        string fWybrana_1;
        public string Wybrana_1
        {
            get { return fWybrana_1; }
            set { SetPropertyValue(nameof(Wybrana_1), ref fWybrana_1, value); }
        }
    }

    /// <summary>Names of the ZPO document fields the list's row style reads.</summary>
    public static class ZPO_Dokument
    {
        public static class ColumnEditName
        {
            public static readonly string Blokada = nameof(ZPO_PojazdyDokument.Blokada);
            public static readonly string Wybrana_1 = nameof(ZPO_PojazdyDokument.Wybrana_1);
        }
    }

    /// <summary>A recovery method (R1, ZRU, ...) a ZPO position chooses.</summary>
    [Persistent("ZPO_MetodyOdzysku")]
    public class ZPO_MetodaOdzyskuNazwa : XPObject, IFormatowany
    {
        public ZPO_MetodaOdzyskuNazwa(Session session) : base(session) { }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        bool fBlokada;
        public bool Blokada
        {
            get { return fBlokada; }
            set { SetPropertyValue(nameof(Blokada), ref fBlokada, value); }
        }

        [NonPersistent]
        public string Format { get; set; } = "%S1%";

        public override string ToString() => Format.Replace("%S1%", Nazwa);
    }

    /// <summary>A natural person a vehicle or waste comes from.</summary>
    [Persistent("Kontrahenci_OsobyFizyczne")]
    public class Kontrahenci : XPObject
    {
        public Kontrahenci(Session session) : base(session) { }

        string fNazwisko;
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue(nameof(Nazwisko), ref fNazwisko, value); }
        }

        string fImie;
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue(nameof(Imie), ref fImie, value); }
        }
    }

    /// <summary>A waste code of the catalogue as the code search box finds it.</summary>
    public class OdpadKod
    {
        public OdpadKod(Allemex.Odpady.xKodOdpadu Kod)
        {
            this.Kod = Kod.Kod;
            Nazwa = Kod.Kod;
            NazwaPelna = Kod.Rodzaj;
        }

        public string Kod { get; }
        public string Nazwa { get; }
        public string NazwaPelna { get; }
    }
}

namespace Allemex.Report2
{
    /// <summary>The print of the part issue list: its document gives the list's documents.</summary>
    public class WZCzesci
    {
        public object Doc { get; } = new Allemex.DemontazPojazdow.xWZCzesci(Program.Session);
    }
}
