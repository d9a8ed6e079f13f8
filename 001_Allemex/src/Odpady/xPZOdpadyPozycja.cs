/*
 * Maps one line of an xPZOdpady document to the table pozycje_pz_odpady through DevExpress XPO.
 * Each stored property keeps a private field and writes it through SetPropertyValue, so the owning
 * Session records the change and saves it on commit. A line points to its document through
 * Dokument and owns two aggregated child collections, Cechy and Przetwarzanie, which are saved and
 * deleted together with the line. UstawPrzetwarzanie rebuilds Przetwarzanie from a Towar's Odpady,
 * and the static method sets a document's IloscTowaru from its lines. Neither method commits, so
 * the caller must commit the Session for the results to reach the database.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki.ViewModel;
using Allemex.Faktury;

namespace Allemex.Odpady
{
    /// <summary>
    /// Persistent gives the table name, so renaming the class does not move the data. XPLiteObject
    /// leaves optimistic locking off by default, and OptimisticLocking(true) turns it back on. XPO
    /// then keeps a lock column on this table, and a commit fails with a LockingException if
    /// another session changed the same row after this one loaded it.
    /// </summary>
    [Persistent("pozycje_pz_odpady")]
    [OptimisticLocking(true)]
    public class xPZOdpadyPozycja : XPLiteObject
    {
        /// <summary>
        /// This constructor binds the new line to Session.DefaultSession. Objects linked through
        /// Dokument, Cechy or Przetwarzanie must share one Session, so a line added to a document
        /// loaded elsewhere has to be built with the Session overload below.
        /// </summary>
        public xPZOdpadyPozycja() : base(Session.DefaultSession) { }
        public xPZOdpadyPozycja(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for rows loaded from the
        /// database. Because it sets nothing here, a new line starts with decimals at 0, DateTimes
        /// at DateTime.MinValue, strings null, bools false and both collections empty.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        /// <summary>
        /// Key(true) makes the data store generate the value when the row is first saved, so
        /// callers should not assign Id themselves.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        int fTowar_Id;
        [DisplayName("Towar_Id")]
        public int Towar_Id { get { return fTowar_Id; } set { SetPropertyValue<int>("Towar_Id", ref fTowar_Id, value); } }

        /// <summary>
        /// Size sets the column width. PPO_UUID allows 255 characters, while Proces_Nazwa below
        /// allows only 10.
        /// </summary>
        string fPPO_UUID;
        [Size(255), DisplayName("PPO_UUID")]
        public string PPO_UUID { get { return fPPO_UUID; } set { SetPropertyValue<string>("PPO_UUID", ref fPPO_UUID, value); } }

        string fProces_Nazwa;
        [Size(10), DisplayName("Proces_Nazwa")]
        public string Proces_Nazwa { get { return fProces_Nazwa; } set { SetPropertyValue<string>("Proces_Nazwa", ref fProces_Nazwa, value); } }

        DateTime fPrzetwarzanie_Data;
        [DisplayName("Data przetworzenia")]
        public DateTime Przetwarzanie_Data { get { return fPrzetwarzanie_Data; } set { SetPropertyValue<DateTime>("Przetwarzanie_Data", ref fPrzetwarzanie_Data, value); } }

        string fPrzetwarzanie_Numer;
        [Size(255), DisplayName("Numer dokumentu przetworzenia")]
        public string Przetwarzanie_Numer { get { return fPrzetwarzanie_Numer; } set { SetPropertyValue<string>("Przetwarzanie_Numer", ref fPrzetwarzanie_Numer, value); } }

        /// <summary>
        /// The three identifier columns differ in width: UUID holds 40 characters, while
        /// UUID_Dokumentu and UUID_Oddzialu hold 50. Nothing in this class fills them in.
        /// </summary>
        string fUUID;
        [Size(40)]
        public string UUID { get { return fUUID; } set { SetPropertyValue<string>("UUID", ref fUUID, value); } }

        int fLp;
        [DisplayName("Lp")]
        public int Lp { get { return fLp; } set { SetPropertyValue<int>("Lp", ref fLp, value); } }

        string fUUID_Dokumentu;
        [Size(50)]
        public string UUID_Dokumentu { get { return fUUID_Dokumentu; } set { SetPropertyValue<string>("UUID_Dokumentu", ref fUUID_Dokumentu, value); } }

        string fUUID_Oddzialu;
        [Size(50)]
        public string UUID_Oddzialu { get { return fUUID_Oddzialu; } set { SetPropertyValue<string>("UUID_Oddzialu", ref fUUID_Oddzialu, value); } }

        int fMagazyn;
        /// <summary>
        /// The property is named Magazyn but is stored in the column id_magazynu. XPO criteria must
        /// use "Magazyn", while raw SQL must use the column name.
        /// </summary>
        [Persistent("id_magazynu")]
        public int Magazyn { get { return fMagazyn; } set { SetPropertyValue<int>("Magazyn", ref fMagazyn, value); } }

        DateTime fDataWystawienia;
        [DisplayName("Data wystawienia"), Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }

        string fNazwaTowaru;
        [Persistent("nazwa_towaru"), Size(255), DisplayName("Nazwa towaru")]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); } }

        string fGrupaTowaru;
        [DisplayName("Grupa towaru"), Size(255)]
        public string GrupaTowaru { get { return fGrupaTowaru; } set { SetPropertyValue<string>("GrupaTowaru", ref fGrupaTowaru, value); } }

        string fKodTowaru;
        /// <summary>
        /// KodTowaru has no Size attribute, so XPO gives its column the default string length of
        /// 100.
        /// </summary>
        [DisplayName("Kod towaru")]
        public string KodTowaru { get { return fKodTowaru; } set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); } }

        bool fPrzewazona;
        [DisplayName("Przeważona")]
        public bool Przewazona { get { return fPrzewazona; } set { SetPropertyValue<bool>("Przewazona", ref fPrzewazona, value); } }

        string fKodOdpadu;
        [DisplayName("Kod odpadu"), Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }

        string fKodCN;
        [Size(20)]
        public string KodCN { get { return fKodCN; } set { SetPropertyValue<string>("KodCN", ref fKodCN, value); } }

        Slownik_KlasaGTU fGTU;
        [DisplayName("GTU")]
        public Slownik_KlasaGTU GTU { get { return fGTU; } set { SetPropertyValue<Slownik_KlasaGTU>("GTU", ref fGTU, value); } }

        /// <summary>
        /// The prices, quantities and values in this class are independent stored numbers. Nothing
        /// here derives WartoscNetto or WartoscVAT from CenaNetto, IloscTowaru or StawkaVAT, so
        /// whoever changes one of them must also update the others.
        /// </summary>
        decimal fCenaCennikowa;
        [DisplayName("Cena cennikowa [zł]")]
        public decimal CenaCennikowa { get { return fCenaCennikowa; } set { SetPropertyValue<decimal>("CenaCennikowa", ref fCenaCennikowa, value); } }

        decimal fCenaHurtowa;
        public decimal CenaHurtowa { get { return fCenaHurtowa; } set { SetPropertyValue<decimal>("CenaHurtowa", ref fCenaHurtowa, value); } }

        bool fBlokujZmianeCeny;
        public bool BlokujZmianeCeny { get { return fBlokujZmianeCeny; } set { SetPropertyValue<bool>("BlokujZmianeCeny", ref fBlokujZmianeCeny, value); } }

        decimal fCenaNetto;
        [Persistent("cena_netto"), DisplayName("Cena netto [zł]")]
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); } }

        /// <summary>
        /// CenaNetto_PowodZmiany and BlokujZmianeCeny are plain stored values. No setter in this
        /// class checks them before CenaNetto changes.
        /// </summary>
        string fCenaNetto_PowodZmiany;
        [Size(255)]
        public string CenaNetto_PowodZmiany { get { return fCenaNetto_PowodZmiany; } set { SetPropertyValue<string>("CenaNetto_PowodZmiany", ref fCenaNetto_PowodZmiany, value); } }

        decimal fIloscBrutto;
        [DisplayName("Ilość brutto")]
        public decimal IloscBrutto { get { return fIloscBrutto; } set { SetPropertyValue<decimal>("IloscBrutto", ref fIloscBrutto, value); } }

        decimal fIloscTowaru;
        /// <summary>
        /// IloscTowaru is the only quantity that
        /// PrzeliczIloscWDokumenciePozycyjnym_KW_OdpadyWytworzone adds up for the document.
        /// IloscBrutto and Zanieczyszczenia do not enter that sum.
        /// </summary>
        [Persistent("ilosc_towaru"), DisplayName("Ilość towaru")]
        public decimal IloscTowaru { get { return fIloscTowaru; } set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); } }

        string fIloscTowaru_Format;
        /// <summary>
        /// This text is stored separately from IloscTowaru, and changing IloscTowaru does not
        /// refresh it.
        /// </summary>
        [DisplayName("Ilość towaru (sformatowana)"), Size(255)]
        public string IloscTowaru_Format { get { return fIloscTowaru_Format; } set { SetPropertyValue<string>("IloscTowaru_Format", ref fIloscTowaru_Format, value); } }

        decimal fZanieczyszczenia;
        public decimal Zanieczyszczenia { get { return fZanieczyszczenia; } set { SetPropertyValue<decimal>("Zanieczyszczenia", ref fZanieczyszczenia, value); } }

        Allemex.Dodatki.RodzajZanieczyszczen fZanieczyszczenia_Typ;
        public Allemex.Dodatki.RodzajZanieczyszczen Zanieczyszczenia_Typ { get { return fZanieczyszczenia_Typ; } set { SetPropertyValue<Allemex.Dodatki.RodzajZanieczyszczen>("Zanieczyszczenia_Typ", ref fZanieczyszczenia_Typ, value); } }

        decimal fWartoscNetto;
        [Persistent("wartosc_netto"), DisplayName("Wartość netto")]
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); } }

        decimal fWartoscVAT;
        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT { get { return fWartoscVAT; } set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); } }

        string fOpis;
        [Persistent("opis"), Size(255), DisplayName("Opis")]
        public string Opis { get { return fOpis; } set { SetPropertyValue<string>("Opis", ref fOpis, value); } }

        decimal fStawkaVAT;
        /// <summary>
        /// StawkaVAT set to decimal.MinValue means no rate, and NazwaWyswietlanaStawkiVAT relies on
        /// that value to show an empty string.
        /// </summary>
        [DisplayName("Stawka VAT (wartość)")]
        public decimal StawkaVAT { get { return fStawkaVAT; } set { SetPropertyValue<decimal>("StawkaVAT", ref fStawkaVAT, value); } }

        string fNazwaStawkiVAT;
        [DisplayName("Stawka VAT (nazwa)"), Size(20)]
        public string NazwaStawkiVAT { get { return fNazwaStawkiVAT; } set { SetPropertyValue<string>("NazwaStawkiVAT", ref fNazwaStawkiVAT, value); } }

        /// <summary>
        /// This property has no setter and no field, so XPO does not store it and it is recomputed
        /// on every read. For example, NazwaStawkiVAT "A" with StawkaVAT 22.7 gives "A (23%)",
        /// because "f0" rounds to whole digits. A null name gives " (23%)", and StawkaVAT equal to
        /// decimal.MinValue gives "".
        /// </summary>
        public string NazwaWyswietlanaStawkiVAT { get { return (StawkaVAT == decimal.MinValue) ? string.Empty : NazwaStawkiVAT + " (" + StawkaVAT.ToString("f0") + "%)"; } }

        string fPKWIU;
        [Size(50)]
        public string PKWIU { get { return fPKWIU; } set { SetPropertyValue<string>("PKWIU", ref fPKWIU, value); } }

        string fJednostka;
        [DisplayName("Jednostka"), Size(20)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); } }

        string fJednostkaMagazynowa;
        [Size(20)]
        public string JednostkaMagazynowa { get { return fJednostkaMagazynowa; } set { SetPropertyValue<string>("JednostkaMagazynowa", ref fJednostkaMagazynowa, value); } }

        decimal fJednostkaMagazynowa_Przelicznik;
        /// <summary>
        /// The conversion factor is only stored. Nothing in this class converts IloscTowaru between
        /// Jednostka and JednostkaMagazynowa.
        /// </summary>
        public decimal JednostkaMagazynowa_Przelicznik { get { return fJednostkaMagazynowa_Przelicznik; } set { SetPropertyValue<decimal>("JednostkaMagazynowa_Przelicznik", ref fJednostkaMagazynowa_Przelicznik, value); } }

        bool fPlaciNabywca;
        public bool PlaciNabywca { get { return fPlaciNabywca; } set { SetPropertyValue<bool>("PlaciNabywca", ref fPlaciNabywca, value); } }

        bool fBezMagazynu;
        public bool BezMagazynu { get { return fBezMagazynu; } set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); } }

        xPZOdpady fDokument;
        /// <summary>
        /// Dokument is the single end of the association named "xPZOdpady-xPZOdpadyPozycja". The
        /// collection on xPZOdpady must carry exactly the same name, and setting Dokument lets XPO
        /// keep that collection in step. The foreign key is stored in the column dokument_id.
        /// </summary>
        [Persistent("dokument_id"), Association("xPZOdpady-xPZOdpadyPozycja")]
        public xPZOdpady Dokument { get { return fDokument; } set { SetPropertyValue<xPZOdpady>("Dokument", ref fDokument, value); } }

        /// <summary>
        /// Nowa is an ordinary auto-property. It is not stored and is not passed through
        /// SetPropertyValue, so setting it marks nothing as changed. A line loaded from the
        /// database always has it false.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }

        string fWaluta;
        [Size(10)]
        public string Waluta { get { return fWaluta; } set { SetPropertyValue<string>("Waluta", ref fWaluta, value); } }

        decimal fWaluta_Kurs;
        /// <summary>
        /// Waluta_Kurs, Waluta_Cena and Waluta_DataKursu are stored as given. Nothing here converts
        /// Waluta_Cena into CenaNetto.
        /// </summary>
        public decimal Waluta_Kurs { get { return fWaluta_Kurs; } set { SetPropertyValue<decimal>("Waluta_Kurs", ref fWaluta_Kurs, value); } }

        decimal fWaluta_Cena;
        public decimal Waluta_Cena { get { return fWaluta_Cena; } set { SetPropertyValue<decimal>("Waluta_Cena", ref fWaluta_Cena, value); } }

        DateTime fWaluta_DataKursu;
        public DateTime Waluta_DataKursu { get { return fWaluta_DataKursu; } set { SetPropertyValue<DateTime>("Waluta_DataKursu", ref fWaluta_DataKursu, value); } }

        FakturaVAT fFakturaSprzedazy;
        public FakturaVAT FakturaSprzedazy { get { return fFakturaSprzedazy; } set { SetPropertyValue<FakturaVAT>("FakturaSprzedazy", ref fFakturaSprzedazy, value); } }

        string fKPO_Numer;
        [Size(255)]
        public string KPO_Numer { get { return fKPO_Numer; } set { SetPropertyValue<string>("KPO_Numer", ref fKPO_Numer, value); } }

        DateTime fKPO_DataWystawienia;
        /// <summary>
        /// The KPO dates are non-nullable DateTime values. An unset date is therefore saved as
        /// DateTime.MinValue rather than as null.
        /// </summary>
        public DateTime KPO_DataWystawienia { get { return fKPO_DataWystawienia; } set { SetPropertyValue<DateTime>("KPO_DataWystawienia", ref fKPO_DataWystawienia, value); } }

        DateTime fKPO_DataDostarczenia;
        public DateTime KPO_DataDostarczenia { get { return fKPO_DataDostarczenia; } set { SetPropertyValue<DateTime>("KPO_DataDostarczenia", ref fKPO_DataDostarczenia, value); } }

        string fOpakowanie_Nazwa;
        [Size(255)]
        public string Opakowanie_Nazwa { get { return fOpakowanie_Nazwa; } set { SetPropertyValue<string>("Opakowanie_Nazwa", ref fOpakowanie_Nazwa, value); } }

        int fOpakowanie_IloscSztuk;
        public int Opakowanie_IloscSztuk { get { return fOpakowanie_IloscSztuk; } set { SetPropertyValue<int>("Opakowanie_IloscSztuk", ref fOpakowanie_IloscSztuk, value); } }

        decimal fOpakowanie_MasaSztuki;
        public decimal Opakowanie_MasaSztuki { get { return fOpakowanie_MasaSztuki; } set { SetPropertyValue<decimal>("Opakowanie_MasaSztuki", ref fOpakowanie_MasaSztuki, value); } }

        string fOpakowanie_Jednostka;
        [Size(20)]
        public string Opakowanie_Jednostka { get { return fOpakowanie_Jednostka; } set { SetPropertyValue<string>("Opakowanie_Jednostka", ref fOpakowanie_Jednostka, value); } }

        decimal fOpakowanie_Masa;
        /// <summary>
        /// Opakowanie_Masa is not computed from the piece count and the mass per piece. For
        /// example, with 4 pieces of 2.5 each, it stays whatever the caller stored, not 10.
        /// </summary>
        public decimal Opakowanie_Masa { get { return fOpakowanie_Masa; } set { SetPropertyValue<decimal>("Opakowanie_Masa", ref fOpakowanie_Masa, value); } }

        /// <summary>
        /// Cechy is loaded lazily by GetCollection on first access. Because it is Aggregated, its
        /// items are saved with the line and deleted when the line is deleted.
        /// </summary>
        [Aggregated, Association("xPZOdpadyPozycja-xPZOdpadyPozycja_Cecha")]
        public XPCollection<xPZOdpadyPozycja_Cecha> Cechy { get { return GetCollection<xPZOdpadyPozycja_Cecha>("Cechy"); } }

        string fZamowienie_UUID;
        [Size(255)]
        public string Zamowienie_UUID { get { return fZamowienie_UUID; } set { SetPropertyValue<string>("Zamowienie_UUID", ref fZamowienie_UUID, value); } }

        string fZamowienie_Numer;
        [Size(255)]
        public string Zamowienie_Numer { get { return fZamowienie_Numer; } set { SetPropertyValue<string>("Zamowienie_Numer", ref fZamowienie_Numer, value); } }

        DateTime fZamowienie_Data;
        public DateTime Zamowienie_Data { get { return fZamowienie_Data; } set { SetPropertyValue<DateTime>("Zamowienie_Data", ref fZamowienie_Data, value); } }

        decimal fZamowienie_CenaNetto;
        [DisplayName("Zamowienie_CenaNetto")]
        public decimal Zamowienie_CenaNetto { get { return fZamowienie_CenaNetto; } set { SetPropertyValue<decimal>("Zamowienie_CenaNetto", ref fZamowienie_CenaNetto, value); } }

        string fZamowienie_Pozycja_UUID;
        [Size(255)]
        public string Zamowienie_Pozycja_UUID { get { return fZamowienie_Pozycja_UUID; } set { SetPropertyValue<string>("Zamowienie_Pozycja_UUID", ref fZamowienie_Pozycja_UUID, value); } }

        string fZamowienie_PozycjaRealizacji_UUID;
        [Size(255)]
        public string Zamowienie_PozycjaRealizacji_UUID { get { return fZamowienie_PozycjaRealizacji_UUID; } set { SetPropertyValue<string>("Zamowienie_PozycjaRealizacji_UUID", ref fZamowienie_PozycjaRealizacji_UUID, value); } }

        string fZamowienie_KodFirmy;
        [Size(255)]
        public string Zamowienie_KodFirmy { get { return fZamowienie_KodFirmy; } set { SetPropertyValue<string>("Zamowienie_KodFirmy", ref fZamowienie_KodFirmy, value); } }

        decimal fZamowienie_ZawartoscProcentowa;
        public decimal Zamowienie_ZawartoscProcentowa { get { return fZamowienie_ZawartoscProcentowa; } set { SetPropertyValue<decimal>("Zamowienie_ZawartoscProcentowa", ref fZamowienie_ZawartoscProcentowa, value); } }

        decimal fSzacowanaZawartosc_CU;
        /// <summary>
        /// Only the Cu estimate has a column name that differs from its property name: it is stored
        /// as SzacowanaZawartosc. The Al, Fe, Pb, Zn and Sn estimates use their property names as
        /// columns.
        /// </summary>
        [Persistent("SzacowanaZawartosc"), DisplayName("Szacowana zawartość Cu [%]")]
        public decimal SzacowanaZawartosc_CU { get { return fSzacowanaZawartosc_CU; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_CU", ref fSzacowanaZawartosc_CU, value); } }

        decimal fSzacowanaZawartosc_AL;
        [DisplayName("Szacowana zawartość Al [%]")]
        public decimal SzacowanaZawartosc_AL { get { return fSzacowanaZawartosc_AL; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_AL", ref fSzacowanaZawartosc_AL, value); } }

        decimal fSzacowanaZawartosc_FE;
        [DisplayName("Szacowana zawartość Fe [%]")]
        public decimal SzacowanaZawartosc_FE { get { return fSzacowanaZawartosc_FE; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_FE", ref fSzacowanaZawartosc_FE, value); } }

        decimal fSzacowanaZawartosc_PB;
        [DisplayName("Szacowana zawartość Pb [%]")]
        public decimal SzacowanaZawartosc_PB { get { return fSzacowanaZawartosc_PB; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_PB", ref fSzacowanaZawartosc_PB, value); } }

        decimal fSzacowanaZawartosc_ZN;
        [DisplayName("Szacowana zawartość Zn [%]")]
        public decimal SzacowanaZawartosc_ZN { get { return fSzacowanaZawartosc_ZN; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_ZN", ref fSzacowanaZawartosc_ZN, value); } }

        decimal fSzacowanaZawartosc_SN;
        [DisplayName("Szacowana zawartość Sn [%]")]
        public decimal SzacowanaZawartosc_SN { get { return fSzacowanaZawartosc_SN; } set { SetPropertyValue<decimal>("SzacowanaZawartosc_SN", ref fSzacowanaZawartosc_SN, value); } }

        Kontener fKontener;
        [DisplayName("Kontener")]
        public Kontener Kontener { get { return fKontener; } set { SetPropertyValue<Kontener>("Kontener", ref fKontener, value); } }

        decimal fDeklarowanaZawartosc_AL;
        /// <summary>
        /// The DeklarowanaZawartosc and UzyskanaZawartosc values for AL, CU and Pb are stored side
        /// by side. Nothing in this class compares or derives one from the other.
        /// </summary>
        [DisplayName("DeklarowanaZawartosc_AL")]
        public decimal DeklarowanaZawartosc_AL { get { return fDeklarowanaZawartosc_AL; } set { SetPropertyValue<decimal>("DeklarowanaZawartosc_AL", ref fDeklarowanaZawartosc_AL, value); } }

        decimal fDeklarowanaZawartosc_CU;
        [DisplayName("DeklarowanaZawartosc_CU")]
        public decimal DeklarowanaZawartosc_CU { get { return fDeklarowanaZawartosc_CU; } set { SetPropertyValue<decimal>("DeklarowanaZawartosc_CU", ref fDeklarowanaZawartosc_CU, value); } }

        decimal fDeklarowanaZawartosc_Pb;
        [DisplayName("DeklarowanaZawartosc_Pb")]
        public decimal DeklarowanaZawartosc_Pb { get { return fDeklarowanaZawartosc_Pb; } set { SetPropertyValue<decimal>("DeklarowanaZawartosc_Pb", ref fDeklarowanaZawartosc_Pb, value); } }

        decimal fUzyskanaZawartosc_AL;
        [DisplayName("UzyskanaZawartosc_AL")]
        public decimal UzyskanaZawartosc_AL { get { return fUzyskanaZawartosc_AL; } set { SetPropertyValue<decimal>("UzyskanaZawartosc_AL", ref fUzyskanaZawartosc_AL, value); } }

        string fzmienna;
        [Size(255), DisplayName("zmienna")]
        public string zmienna { get { return fzmienna; } set { SetPropertyValue<string>("zmienna", ref fzmienna, value); } }

        decimal fUzyskanaZawartosc_CU;
        [DisplayName("UzyskanaZawartosc_CU")]
        public decimal UzyskanaZawartosc_CU { get { return fUzyskanaZawartosc_CU; } set { SetPropertyValue<decimal>("UzyskanaZawartosc_CU", ref fUzyskanaZawartosc_CU, value); } }

        decimal fUzyskanaZawartosc_Pb;
        [DisplayName("UzyskanaZawartosc_Pb")]
        public decimal UzyskanaZawartosc_Pb { get { return fUzyskanaZawartosc_Pb; } set { SetPropertyValue<decimal>("UzyskanaZawartosc_Pb", ref fUzyskanaZawartosc_Pb, value); } }

        string fProtokolPrzerobu_Numer;
        [DisplayName("ProtokolPrzerobu_Numer"), Size(255)]
        public string ProtokolPrzerobu_Numer { get { return fProtokolPrzerobu_Numer; } set { SetPropertyValue<string>("ProtokolPrzerobu_Numer", ref fProtokolPrzerobu_Numer, value); } }

        DateTime fProtokolPrzerobu_DataWystawienia;
        [DisplayName("ProtokolPrzerobu_DataWystawienia")]
        public DateTime ProtokolPrzerobu_DataWystawienia { get { return fProtokolPrzerobu_DataWystawienia; } set { SetPropertyValue<DateTime>("ProtokolPrzerobu_DataWystawienia", ref fProtokolPrzerobu_DataWystawienia, value); } }

        string fProtokolPrzerobu_UUID;
        [Size(255), DisplayName("ProtokolPrzerobu_UUID")]
        public string ProtokolPrzerobu_UUID { get { return fProtokolPrzerobu_UUID; } set { SetPropertyValue<string>("ProtokolPrzerobu_UUID", ref fProtokolPrzerobu_UUID, value); } }

        string fZamowienie_KodHandlowca;
        [Size(50)]
        public string Zamowienie_KodHandlowca { get { return fZamowienie_KodHandlowca; } set { SetPropertyValue<string>("Zamowienie_KodHandlowca", ref fZamowienie_KodHandlowca, value); } }

        int fZamowienie_KolejnyNumer;
        public int Zamowienie_KolejnyNumer { get { return fZamowienie_KolejnyNumer; } set { SetPropertyValue<int>("Zamowienie_KolejnyNumer", ref fZamowienie_KolejnyNumer, value); } }

        Zamowienie_Odpad fPozycjaZamowienia;
        /// <summary>
        /// PozycjaZamowienia holds an object reference, while Zamowienie_Pozycja_UUID and the other
        /// Zamowienie_ fields hold copied values. Nothing here keeps the reference and those fields
        /// in step.
        /// </summary>
        public Zamowienie_Odpad PozycjaZamowienia { get { return fPozycjaZamowienia; } set { SetPropertyValue<Zamowienie_Odpad>("PozycjaZamowienia", ref fPozycjaZamowienia, value); } }

        /// <summary>
        /// The association name "xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja" must match the
        /// reference on xPZOdpadyPozycja_Przetwarzanie exactly. Being Aggregated, the shares are
        /// saved and deleted with the line, and UstawPrzetwarzanie replaces the whole set.
        /// </summary>
        [Association("xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja"), Aggregated]
        public XPCollection<xPZOdpadyPozycja_Przetwarzanie> Przetwarzanie { get { return GetCollection<xPZOdpadyPozycja_Przetwarzanie>("Przetwarzanie"); } }

        /// <summary>
        /// The wastes the line's goods give (the goods card's "Odpady z towaru": code, kind and share of
        /// the mass) become the line's processing shares under the goods' name; those it had are deleted.
        /// </summary>
        public void UstawPrzetwarzanie(Towar Towar)
        {
            // The items are copied to a List first, because removing from the XPCollection while
            // enumerating it would fail. Remove only breaks the link to this line, so Delete is
            // also called to keep the old shares from staying behind as orphan rows after commit.
            // Calling the method twice therefore yields one set of shares, not duplicates.
            foreach (xPZOdpadyPozycja_Przetwarzanie Udzial in new System.Collections.Generic.List<xPZOdpadyPozycja_Przetwarzanie>(Przetwarzanie)) { Przetwarzanie.Remove(Udzial); Udzial.Delete(); }
            // Each new share is created in this line's Session so that it can join the association
            // and commit together with the line. Every Towar_Odpad yields exactly one share, named
            // after the Towar argument rather than after this line's NazwaTowaru. An empty Odpady
            // leaves the line with no shares, and a null Towar throws a NullReferenceException,
            // but only after the old shares have already been removed.
            foreach (Towar_Odpad Odpad in Towar.Odpady)
                Przetwarzanie.Add(new xPZOdpadyPozycja_Przetwarzanie(Session) { NazwaTowaru = Towar.NazwaTowaru, KodOdpadu = Odpad.KodOdpadu, RodzajOdpadu = Odpad.RodzajOdpadu, UdzialProcentowy = Odpad.IloscProcentowa });
        }

        /// <summary>
        /// The document's quantity is the sum of its lines' quantities.
        /// </summary>
        public static void PrzeliczIloscWDokumenciePozycyjnym_KW_OdpadyWytworzone(xPZOdpady Dokument)
        {
            // The sum starts at 0, so a document with no lines ends up with IloscTowaru equal to
            // 0.
            decimal ilosc = 0;
            // Only IloscTowaru is summed. For example, lines with 1.5 and 2.25 give 3.75. A sum
            // beyond the range of decimal throws an OverflowException, and a null Dokument throws
            // before anything is changed.
            foreach (xPZOdpadyPozycja pozycja in Dokument.Pozycje) ilosc += pozycja.IloscTowaru;
            // The sum overwrites any earlier document quantity. It reaches the database only when
            // the caller commits the Session, so the method must be called again after lines are
            // added, removed or changed.
            Dokument.IloscTowaru = ilosc;
        }
    }
}
