/*
 * Maps issue documents to XPO persistent objects. A DowodWydania owns its DowodWydania_Pozycja
 * lines through one association; each line refers to a DowodWydania_Towar, which refers to three
 * DowodWydania_Slownik entries, and the document refers to a DowodWydania_Magazyn and a receiving
 * contractor. Every class takes a Session, so objects are loaded and saved within one, and each
 * setter goes through SetPropertyValue so the session tracks the change. The [Persistent]
 * attributes give the table names the classes are read from.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>
    /// An issue document (DW) with its lines: who hands the waste over, where from, who takes it,
    /// from which warehouse. The reports of waste handed to installations and by contractors read
    /// it.
    /// </summary>
    [Persistent("Allemex_Dowody_DokumentWydania")]
    public class DowodWydania : XPObject
    {
        /// <summary>
        /// These fields hold the values XPO loads; each is written only through its property's
        /// SetPropertyValue so the session sees the change.
        /// </summary>
        private int fGrupa;
        private int fStatus;
        private DateTime fDataWystawienia;
        private string fNumer;
        private string fNumerZewnetrzny;
        private string fNumerZlecenia;
        private string fHandlowiec;
        private string fNazwaPrzekazujacego;
        private string fNazwaZlecajacego;
        private string fPrzekazujacyGrupa;
        private string fPrzekazujacyMiejscowosc;
        private string fPrzekazujacyUlica;
        private string fNotatkaInformacyjna;
        private Allemex.Kontrahenci.xKontrahent fPrzejmujacy;
        private DowodWydania_Magazyn fMagazyn;

        /// <summary>
        /// XPO calls this constructor to create or load the object within a session; there is no
        /// parameterless one.
        /// </summary>
        public DowodWydania(Session session) : base(session) { }

        /// <summary>
        /// nameof in SetPropertyValue keeps the change-notice name equal to the property name when
        /// it is renamed.
        /// </summary>
        public int Grupa { get => fGrupa; set => SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        /// <summary>
        /// Status 8 marks a cancelled document; the reports leave it out.
        /// </summary>
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        public string NumerZewnetrzny { get => fNumerZewnetrzny; set => SetPropertyValue(nameof(NumerZewnetrzny), ref fNumerZewnetrzny, value); }
        public string NumerZlecenia { get => fNumerZlecenia; set => SetPropertyValue(nameof(NumerZlecenia), ref fNumerZlecenia, value); }
        public string Handlowiec { get => fHandlowiec; set => SetPropertyValue(nameof(Handlowiec), ref fHandlowiec, value); }
        /// <summary>
        /// Maps this property to the column PrzekazujacyNazwa: criteria use the property name
        /// NazwaPrzekazujacego, while direct SQL must use the column name.
        /// </summary>
        [Persistent("PrzekazujacyNazwa")]
        public string NazwaPrzekazujacego { get => fNazwaPrzekazujacego; set => SetPropertyValue(nameof(NazwaPrzekazujacego), ref fNazwaPrzekazujacego, value); }
        public string NazwaZlecajacego { get => fNazwaZlecajacego; set => SetPropertyValue(nameof(NazwaZlecajacego), ref fNazwaZlecajacego, value); }
        public string PrzekazujacyGrupa { get => fPrzekazujacyGrupa; set => SetPropertyValue(nameof(PrzekazujacyGrupa), ref fPrzekazujacyGrupa, value); }
        public string PrzekazujacyMiejscowosc { get => fPrzekazujacyMiejscowosc; set => SetPropertyValue(nameof(PrzekazujacyMiejscowosc), ref fPrzekazujacyMiejscowosc, value); }
        public string PrzekazujacyUlica { get => fPrzekazujacyUlica; set => SetPropertyValue(nameof(PrzekazujacyUlica), ref fPrzekazujacyUlica, value); }
        /// <summary>
        /// Unbounded column, so the note is not cut to XPO's default string length of 100.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string NotatkaInformacyjna { get => fNotatkaInformacyjna; set => SetPropertyValue(nameof(NotatkaInformacyjna), ref fNotatkaInformacyjna, value); }
        /// <summary>
        /// Stored as the contractor's key; a null reference leaves the document with no receiver,
        /// so readers must check it before use.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Przejmujacy { get => fPrzejmujacy; set => SetPropertyValue(nameof(Przejmujacy), ref fPrzejmujacy, value); }
        public DowodWydania_Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }

        /// <summary>
        /// Paired by name with DowodWydania_Pozycja.Document; setting a line's Document adds the
        /// line here, and the line table holds the document's key.
        /// </summary>
        [Association("DowodWydania-Pozycje")]
        public XPCollection<DowodWydania_Pozycja> Pozycje => GetCollection<DowodWydania_Pozycja>(nameof(Pozycje));
    }

    /// <summary>
    /// A line of an issue document: the goods, their waste code (NumerTowaru), the quantity issued
    /// and the quantity the receiver took.
    /// </summary>
    [Persistent("Allemex_Dowody_DokumentWydania_Pozycje")]
    public class DowodWydania_Pozycja : XPObject
    {
        private DowodWydania fDocument;
        private DowodWydania_Towar fTowar;
        private string fNumerTowaru;
        private decimal fIlosc;
        private decimal fIloscPrzejeta;

        public DowodWydania_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// The association name must stay the same string as on DowodWydania.Pozycje.
        /// </summary>
        [Association("DowodWydania-Pozycje")]
        public DowodWydania Document { get => fDocument; set => SetPropertyValue(nameof(Document), ref fDocument, value); }
        public DowodWydania_Towar Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }
        /// <summary>
        /// NumerTowaru is stored on the line itself, apart from Towar.
        /// </summary>
        public string NumerTowaru { get => fNumerTowaru; set => SetPropertyValue(nameof(NumerTowaru), ref fNumerTowaru, value); }
        /// <summary>
        /// The two quantities are separate columns; nothing in this class ties IloscPrzejeta to
        /// Ilosc, so it may be larger, smaller or zero.
        /// </summary>
        public decimal Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
        public decimal IloscPrzejeta { get => fIloscPrzejeta; set => SetPropertyValue(nameof(IloscPrzejeta), ref fIloscPrzejeta, value); }
    }

    /// <summary>
    /// Goods of the issue documents, with the KPO group and kind numbers and the goods category.
    /// </summary>
    [Persistent("Allemex_Towary")]
    public class DowodWydania_Towar : XPObject
    {
        private string fNazwa;
        /// <summary>
        /// All three references point to the same dictionary class; which role an entry plays comes
        /// only from the property that refers to it.
        /// </summary>
        private DowodWydania_Slownik fNumerGrupyDepartamentKPO;
        private DowodWydania_Slownik fNumerRodzajuKPO;
        private DowodWydania_Slownik fKategoriaTowaru;

        public DowodWydania_Towar(Session session) : base(session) { }

        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        public DowodWydania_Slownik NumerGrupyDepartamentKPO { get => fNumerGrupyDepartamentKPO; set => SetPropertyValue(nameof(NumerGrupyDepartamentKPO), ref fNumerGrupyDepartamentKPO, value); }
        public DowodWydania_Slownik NumerRodzajuKPO { get => fNumerRodzajuKPO; set => SetPropertyValue(nameof(NumerRodzajuKPO), ref fNumerRodzajuKPO, value); }
        public DowodWydania_Slownik KategoriaTowaru { get => fKategoriaTowaru; set => SetPropertyValue(nameof(KategoriaTowaru), ref fKategoriaTowaru, value); }
    }

    /// <summary>
    /// An entry of the goods dictionaries: a KPO group or kind number, or a goods category.
    /// </summary>
    [Persistent("Allemex_Kartoteki_Slowniki")]
    public class DowodWydania_Slownik : XPObject
    {
        private string fNumer;
        private string fNazwa;

        public DowodWydania_Slownik(Session session) : base(session) { }

        /// <summary>
        /// Numer is the entry's group or kind number or category code, and Nazwa its readable name.
        /// </summary>
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }

    /// <summary>
    /// A warehouse (branch) an issue document is issued from.
    /// </summary>
    [Persistent("Allemex_Kartoteki_Magazyny")]
    public class DowodWydania_Magazyn : XPObject
    {
        private string fNazwa;

        public DowodWydania_Magazyn(Session session) : base(session) { }

        /// <summary>
        /// Only the name is kept; references to a warehouse use the Oid key that XPObject supplies.
        /// </summary>
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }
}
