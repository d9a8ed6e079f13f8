/*
 * Persistent XPO classes for the lines of a waste document. Each line is stored in table
 * pozycje_dw_odpady and points to its document through a two-sided association. It may also point
 * to KPO and KEO cards, a warehouse and a target installation, and it holds quantities, prices,
 * location, register (BDO) identifiers and status flags. Owners of the real estate hang off each
 * line as an aggregated child collection. A new line gets a fresh Guid in AfterConstruction, and
 * IdNadrzednej can name another line's Guid, which is how add-on lines are tied to a parent;
 * Dodatek packs that pair into a plain DodatekPozycji.
 */
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking(true) turns on XPO's lock column, which an XPLiteObject lacks by default,
    /// so saving a line that another session changed after it was loaded fails instead of
    /// overwriting it.
    /// </summary>
    [Persistent("pozycje_dw_odpady")]
    [OptimisticLocking(true)]
    public class xDWOdpady_Pozycja : XPLiteObject
    {
        /// <summary>
        /// Backing fields for the properties below. Each setter goes through SetPropertyValue,
        /// which stores the value and raises the change notification XPO uses to mark the line as
        /// modified, so writing to a field directly skips that tracking.
        /// </summary>
        int fId;
        DateTime fDataWystawienia;
        xDWOdpady fDokument;
        xKPO fKPO;
        xKEO fKEO;
        Magazyn fMagazyn;
        string fBDO_KEO_Pozycja;
        bool fBDO_Przeslij;
        bool fOdpadyKomunalne;
        bool fOdpadyKomunalne_Zebrane;
        bool fPrzyjecie_PodmiotZwolniony;
        int fLiczbaNieruchomosci;
        int fLiczbaGospodarstwDomowych;
        bool fBezMagazynu;
        bool fBezKasy;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fIloscTowaru;
        decimal fSuchaMasa;
        decimal fIloscTowaru_GospodarstwaDomowe;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        string fJednostka;
        string fGmina;
        string fMiasto;
        string fWojewodztwo;
        string fKierowca;
        string fNumerRejestracyjny;

        InstalacjaDocelowa fInstalacjaDocelowa;
        int fRodzajBaterii;
        int fRodzajObszaru;

        /// <summary>
        /// The database generates the key on save, so a line that was never committed has no usable
        /// Id yet, and Indeks, which reads it, has none either.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); } }

        /// <summary>
        /// The association name must match the one on the document's line collection; XPO pairs the
        /// two ends by this string, so renaming one side alone breaks the link.
        /// </summary>
        [Association("xDWOdpady-xDWOdpady_Pozycja")]
        [Persistent("dokument_id")]
        public xDWOdpady Dokument { get => fDokument; set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }

        /// <summary>
        /// With no Persistent attribute the column takes the property's name; the same applies to
        /// every unattributed property below.
        /// </summary>
        public xKPO KPO { get => fKPO; set { SetPropertyValue(nameof(KPO), ref fKPO, value); } }

        [Persistent("id_keo")]
        public xKEO KEO { get => fKEO; set { SetPropertyValue(nameof(KEO), ref fKEO, value); } }

        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); } }

        /// <summary>
        /// Size caps the column length; a longer string does not fit the column.
        /// </summary>
        [Size(40)]
        [DisplayName("BDO_KEO_Pozycja")]
        public string BDO_KEO_Pozycja { get => fBDO_KEO_Pozycja; set { SetPropertyValue(nameof(BDO_KEO_Pozycja), ref fBDO_KEO_Pozycja, value); } }

        [DisplayName("BDO")]
        public bool BDO_Przeslij { get => fBDO_Przeslij; set { SetPropertyValue(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); } }

        [DisplayName("Odpady komunalne")]
        [Persistent("odpady_komunalne")]
        public bool OdpadyKomunalne { get => fOdpadyKomunalne; set { SetPropertyValue(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); } }
        
        [DisplayName("Zebrane")]
        public bool OdpadyKomunalne_Zebrane { get => fOdpadyKomunalne_Zebrane; set { SetPropertyValue(nameof(OdpadyKomunalne_Zebrane), ref fOdpadyKomunalne_Zebrane, value); } }

        [DisplayName("Przyjęcie od podmiotu zwolnionego z prowadzenia ewidencji odpadów")]
        public bool Przyjecie_PodmiotZwolniony { get => fPrzyjecie_PodmiotZwolniony; set { SetPropertyValue(nameof(Przyjecie_PodmiotZwolniony), ref fPrzyjecie_PodmiotZwolniony, value); } }

        [Persistent("liczba_nieruchomosci")]
        public int LiczbaNieruchomosci { get { return fLiczbaNieruchomosci; } set { SetPropertyValue(nameof(LiczbaNieruchomosci), ref fLiczbaNieruchomosci, value); } }

        [Persistent("liczba_gospodarstw_domowych")]
        public int LiczbaGospodarstwDomowych { get { return fLiczbaGospodarstwDomowych; } set { SetPropertyValue(nameof(LiczbaGospodarstwDomowych), ref fLiczbaGospodarstwDomowych, value); } }

        /// <summary>
        /// BezMagazynu and BezKasy are plain stored flags; nothing in this class reads them.
        /// </summary>
        [Persistent("bez_magazynu")]
        public bool BezMagazynu { get { return fBezMagazynu; } set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); } }

        [Persistent("bez_kasy")]
        public bool BezKasy { get { return fBezKasy; } set { SetPropertyValue(nameof(BezKasy), ref fBezKasy, value); } }

        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); } }

        [Persistent("kod_odpadu"), Size(20)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }

        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); } }

        [Persistent("ilosc_towaru")]
        public decimal IloscTowaru { get { return fIloscTowaru; } set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); } }

        /// <summary>
        /// SuchaMasa and the household quantity are stored as they are set; nothing in this class
        /// derives them from IloscTowaru.
        /// </summary>
        public decimal SuchaMasa { get { return fSuchaMasa; } set { SetPropertyValue(nameof(SuchaMasa), ref fSuchaMasa, value); } }

        public decimal IloscTowaru_GospodarstwaDomowe { get { return fIloscTowaru_GospodarstwaDomowe; } set { SetPropertyValue(nameof(IloscTowaru_GospodarstwaDomowe), ref fIloscTowaru_GospodarstwaDomowe, value); } }

        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); } }

        /// <summary>
        /// WartoscNetto is stored as given, not computed from CenaNetto and IloscTowaru here, so a
        /// caller that changes either one must set it too.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); } }

        [Size(50)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); } }

        [Size(255)]
        public string Gmina { get { return fGmina; } set { SetPropertyValue(nameof(Gmina), ref fGmina, value); } }

        [Size(255)]
        public string Miasto { get { return fMiasto; } set { SetPropertyValue(nameof(Miasto), ref fMiasto, value); } }

        [Size(255)]
        public string Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue(nameof(Wojewodztwo), ref fWojewodztwo, value); } }

        [Size(255)]
        public string Kierowca { get => fKierowca; set { SetPropertyValue(nameof(Kierowca), ref fKierowca, value); } }

        [Size(255)]
        public string NumerRejestracyjny { get => fNumerRejestracyjny; set { SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); } }

        public InstalacjaDocelowa InstalacjaDocelowa { get => fInstalacjaDocelowa; set { SetPropertyValue(nameof(InstalacjaDocelowa), ref fInstalacjaDocelowa, value); } }

        /// <summary>
        /// The battery and area kinds are stored as plain ints; RodzajObszaru_Opis below turns the
        /// area value into a description.
        /// </summary>
        public int RodzajBaterii { get => fRodzajBaterii; set { SetPropertyValue(nameof(RodzajBaterii), ref fRodzajBaterii, value); } }

        /// <summary>
        /// Aggregated makes the owner records part of the line, so they are saved and deleted along
        /// with it. The association name pairs this collection with the Pozycja reference in
        /// xDWOdpady_Pozycja_WlascicielNieruchomosci.
        /// </summary>
        [Association("xDWOdpady_Pozycja-xDWOdpady_Pozycja_WlascicielNieruchomosci")]
        [Aggregated]
        public XPCollection<xDWOdpady_Pozycja_WlascicielNieruchomosci> Wlasciciele { get { return GetCollection<xDWOdpady_Pozycja_WlascicielNieruchomosci>(nameof(Wlasciciele)); } }

        /// <summary>
        /// The parameterless constructor puts the object on XPO's default session; code working
        /// inside a given session or unit of work should use the Session overload.
        /// </summary>
        public xDWOdpady_Pozycja() : base() { }

        public xDWOdpady_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so a loaded line keeps its stored IdUnikalny and only a new one is given a
        /// fresh Guid.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // The field is set directly, bypassing SetPropertyValue; this is the only place in the
            // class that assigns IdUnikalny's backing field.
            fIdUnikalny = Guid.NewGuid();
        }
        
        public void Przelicz()
        {
        }

        public int RodzajObszaru { get => fRodzajObszaru; set { SetPropertyValue(nameof(RodzajObszaru), ref fRodzajObszaru, value); } }

        /// <summary>
        /// Not stored: each read casts the stored int to the RodzajObszaru enum and returns that
        /// member's description.
        /// </summary>
        [NonPersistent()]
        public string RodzajObszaru_Opis { get => ((Allemex.Dodatki.Slowniki.RodzajObszaru)RodzajObszaru).GetDescription(); }

        /// <summary>
        /// These backing fields are declared after the members above, but they map to columns the
        /// same way.
        /// </summary>
        decimal fMasa;
        Guid fIdUnikalny;
        Guid fIdNadrzednej;
        string fZaladunkNumer;
        string fPrzekazanieNumer;
        string fZaladunekLadunekId;
        /// <summary>
        /// An empty value and the text "ERROR" both mean there is no loading card; PowiazanieBDO
        /// turns either one into an empty list and any other value into a one-item list. For
        /// example, with BDO_ID_Zaladunek = "ERROR" it returns an empty list. The list is built
        /// anew on each read, so adding to it changes nothing stored.
        /// </summary>
        string fBDO_ID_Zaladunek;
        /// <summary>
        /// Set to an unlimited size, so it maps to a large text column that can hold a whole form's
        /// error text.
        /// </summary>
        string fBDO_BLAD_Formularz;

        /// <summary>The line's quantity and net value under the names the document's totals read.</summary>
        [NonPersistent]
        public decimal Ilosc { get => IloscTowaru; set => IloscTowaru = value; }

        /// <summary>
        /// Wartosc is an unstored alias: reading returns WartoscNetto and writing sets WartoscNetto
        /// through its tracked setter.
        /// </summary>
        [NonPersistent]
        public decimal Wartosc { get => WartoscNetto; set => WartoscNetto = value; }

        /// <summary>Gross mass of the load, sent to the register as its expected gross mass.</summary>
        public decimal Masa { get => fMasa; set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }

        /// <summary>The line's own identifier, given when it is made; a stored copy of the line is matched by it.</summary>
        public Guid IdUnikalny { get => fIdUnikalny; set { SetPropertyValue(nameof(IdUnikalny), ref fIdUnikalny, value); } }

        /// <summary>The identifier of the line this one is an add-on of; empty for a top-level line.</summary>
        public Guid IdNadrzednej { get => fIdNadrzednej; set { SetPropertyValue(nameof(IdNadrzednej), ref fIdNadrzednej, value); } }

        /// <summary>The line as an add-on: its identifier and its parent line's.</summary>
        [NonPersistent]
        public DodatekPozycji Dodatek { get => new DodatekPozycji { Id = IdUnikalny, ParentId = IdNadrzednej }; }

        /// <summary>
        /// Loading and handover numbers and the load id are free-form strings of up to 100
        /// characters.
        /// </summary>
        [Size(100)]
        public string ZaladunkNumer { get => fZaladunkNumer; set { SetPropertyValue(nameof(ZaladunkNumer), ref fZaladunkNumer, value); } }

        [Size(100)]
        public string PrzekazanieNumer { get => fPrzekazanieNumer; set { SetPropertyValue(nameof(PrzekazanieNumer), ref fPrzekazanieNumer, value); } }

        [Size(100)]
        public string ZaladunekLadunekId { get => fZaladunekLadunekId; set { SetPropertyValue(nameof(ZaladunekLadunekId), ref fZaladunekLadunekId, value); } }

        /// <summary>The register's identifier of the line's loading card ("ERROR" while none was read from its answer).</summary>
        [Size(100)]
        public string BDO_ID_Zaladunek { get => fBDO_ID_Zaladunek; set { SetPropertyValue(nameof(BDO_ID_Zaladunek), ref fBDO_ID_Zaladunek, value); } }

        [Size(SizeAttribute.Unlimited)]
        public string BDO_BLAD_Formularz { get => fBDO_BLAD_Formularz; set { SetPropertyValue(nameof(BDO_BLAD_Formularz), ref fBDO_BLAD_Formularz, value); } }

        /// <summary>The register's cards the line is tied to: its loading card, once it has one.</summary>
        [NonPersistent]
        public List<string> PowiazanieBDO { get => string.IsNullOrEmpty(BDO_ID_Zaladunek) || BDO_ID_Zaladunek == "ERROR" ? new List<string>() : new List<string> { BDO_ID_Zaladunek }; }

        /// <summary>
        /// The initializer runs for every instance, but XPO replaces it with the stored value when
        /// it loads a line, so only new lines start with -1, meaning no BDO document.
        /// </summary>
        long fDokBDO_ID = -1;
        /// <summary>
        /// Nullable, so a line with no warehouse document stores NULL instead of a sentinel number.
        /// </summary>
        long? fDokMagazynowy_ID;
        long fOddzial;
        string fDokInterem;
        string fKodInterem;
        string fNumerKontrahenta;
        /// <summary>
        /// A new line starts with an empty source name instead of null; loaded lines take whatever
        /// is stored.
        /// </summary>
        string fZrodloPochodzeniaOdpaduNazwa = "";
        int fZrodloPochodzeniaOdpaduID;
        bool fArchiwum;
        bool fFlaga;
        bool fWZParagonP;
        bool fWZFaktura;
        bool fManualnyPrzelicznik;
        bool fOczyszczalniaBool;

        /// <summary>The line's key under the name the DW list reads it by.</summary>
        [NonPersistent]
        public int Indeks { get => Id; }

        /// <summary>Ticked in the DW list for its group actions (flag, archive); not stored.</summary>
        [NonPersistent]
        public bool Zaznaczony_pomocniczy { get; set; }

        /// <summary>The register's (BDO) document of the line; -1 or less: none.</summary>
        public long DokBDO_ID { get => fDokBDO_ID; set { SetPropertyValue(nameof(DokBDO_ID), ref fDokBDO_ID, value); } }

        /// <summary>The warehouse document the line is tied to; empty: none.</summary>
        public long? DokMagazynowy_ID { get => fDokMagazynowy_ID; set { SetPropertyValue(nameof(DokMagazynowy_ID), ref fDokMagazynowy_ID, value); } }

        /// <summary>The id of the line's branch.</summary>
        public long Oddzial { get => fOddzial; set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); } }

        /// <summary>
        /// DokInterem, KodInterem and NumerKontrahenta are stored as given, with no checks in this
        /// class.
        /// </summary>
        [Size(100)]
        public string DokInterem { get => fDokInterem; set { SetPropertyValue(nameof(DokInterem), ref fDokInterem, value); } }

        [Size(100)]
        public string KodInterem { get => fKodInterem; set { SetPropertyValue(nameof(KodInterem), ref fKodInterem, value); } }

        [Size(100)]
        public string NumerKontrahenta { get => fNumerKontrahenta; set { SetPropertyValue(nameof(NumerKontrahenta), ref fNumerKontrahenta, value); } }

        /// <summary>The waste's source (KEO assignment) of the line: its name and id.</summary>
        [Size(255)]
        public string ZrodloPochodzeniaOdpaduNazwa { get => fZrodloPochodzeniaOdpaduNazwa; set { SetPropertyValue(nameof(ZrodloPochodzeniaOdpaduNazwa), ref fZrodloPochodzeniaOdpaduNazwa, value); } }

        public int ZrodloPochodzeniaOdpaduID { get => fZrodloPochodzeniaOdpaduID; set { SetPropertyValue(nameof(ZrodloPochodzeniaOdpaduID), ref fZrodloPochodzeniaOdpaduID, value); } }

        /// <summary>
        /// Archiwum and Flaga are the flags the DW list's group actions set; both are stored.
        /// </summary>
        public bool Archiwum { get => fArchiwum; set { SetPropertyValue(nameof(Archiwum), ref fArchiwum, value); } }

        public bool Flaga { get => fFlaga; set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); } }

        public bool WZParagonP { get => fWZParagonP; set { SetPropertyValue(nameof(WZParagonP), ref fWZParagonP, value); } }

        public bool WZFaktura { get => fWZFaktura; set { SetPropertyValue(nameof(WZFaktura), ref fWZFaktura, value); } }

        /// <summary>
        /// Stored as set; nothing in this class reads ManualnyPrzelicznik or OczyszczalniaBool.
        /// </summary>
        public bool ManualnyPrzelicznik { get => fManualnyPrzelicznik; set { SetPropertyValue(nameof(ManualnyPrzelicznik), ref fManualnyPrzelicznik, value); } }

        public bool OczyszczalniaBool { get => fOczyszczalniaBool; set { SetPropertyValue(nameof(OczyszczalniaBool), ref fOczyszczalniaBool, value); } }

        /// <summary>
        /// UstawFlage and UsunFlage write through the Flaga property, so the change is tracked and
        /// saved with the next commit.
        /// </summary>
        public void UstawFlage() { Flaga = true; }

        public void UsunFlage() { Flaga = false; }

        /// <summary>The name of the line's member the expression reads, for criteria.</summary>
        public static string FieldName<T>(System.Linq.Expressions.Expression<Func<xDWOdpady_Pozycja, T>> Pole)
            => ((System.Linq.Expressions.MemberExpression)Pole.Body).Member.Name;
    }

    /// <summary>
    /// With no Persistent attribute the table is named after the class. Each record ties one line
    /// to one contractor as an owner of a real estate.
    /// </summary>
    [OptimisticLocking(true)]
    public class xDWOdpady_Pozycja_WlascicielNieruchomosci : XPLiteObject
    {
        int fId;
        xDWOdpady_Pozycja fPozycja;
        xKontrahent fKontrahent;

        /// <summary>
        /// Both constructors are needed: XPO uses the Session one when loading, and the
        /// parameterless one puts the object on the default session.
        /// </summary>
        public xDWOdpady_Pozycja_WlascicielNieruchomosci(Session session) : base(session) { }
        public xDWOdpady_Pozycja_WlascicielNieruchomosci() : base() { }
        /// <summary>
        /// Adds nothing to the base construction; new owner records get no default values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        /// <summary>
        /// The name matches the line's Wlasciciele association. Setting Pozycja adds the record to
        /// that line's collection, and deleting the line deletes its owners because the collection
        /// is aggregated.
        /// </summary>
        [Association("xDWOdpady_Pozycja-xDWOdpady_Pozycja_WlascicielNieruchomosci")]
        public xDWOdpady_Pozycja Pozycja { get => fPozycja; set { SetPropertyValue(nameof(Pozycja), ref fPozycja, value); } }

        /// <summary>
        /// An ordinary reference with no association, so a contractor has no back-collection of the
        /// lines it owns.
        /// </summary>
        public xKontrahent Kontrahent { get => fKontrahent; set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }
    }

    /// <summary>A line as an add-on of another: its identifier and its parent's (empty for a top-level line).</summary>
    public class DodatekPozycji
    {
        /// <summary>
        /// A detached value: xDWOdpady_Pozycja.Dodatek builds a new instance on each read, so
        /// setting Id or ParentId here does not change the line.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Empty for a top-level line, otherwise the IdUnikalny of the parent line.
        /// </summary>
        public Guid ParentId { get; set; }
    }
}
