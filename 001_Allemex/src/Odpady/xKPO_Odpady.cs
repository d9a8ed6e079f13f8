/*
 * Maps one line of a waste transfer card (KPO) to the pozycje_kpo table through DevExpress XPO,
 * with one persisted property per column and a reference back to its card through the
 * xKPO-xKPO_Odpady association. Derived read-only properties expose the same data under the names
 * the municipal reports and card printouts read, and convert the kilogram mass to Mg. Period
 * queries go one of two ways. Dane builds XPO criteria on the line's Data, loads the matching
 * lines and wraps each in a DaneKPO row with its commune, user and passer resolved. ZliczEwidencja
 * and ZliczDokumenty instead filter all lines in memory through PozycjeOkresu and sum their mass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using System.Data.OleDb;
using System.Web;
using System.Xml.Serialization;

using Allemex.DemontazPojazdow;
using Allemex.Dodatki;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    // Przekazywanie odpadów
    
    [Persistent("pozycje_kpo")]
    [OptimisticLocking(true)]
	public class xKPO_Odpady : XPLiteObject
	{   
        /// <summary>
        /// Key(true) lets the database generate the value on the first save, so it stays 0 on a new
        /// object until then; Nowa relies on that.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { fId = value; } }

        bool fProwizja;
        public bool Prowizja { get { return fProwizja; } set { fProwizja = value; } }

        string fUUID;
        [Size(255)]
        public string UUID { get { return fUUID; } set { fUUID = value; } }

        /// <summary>
        /// The BDO identifiers are capped at 40 characters by Size, unlike the 255 allowed for
        /// UUID.
        /// </summary>
        string fBDO_KEZSEiE_UUID;
        [DisplayName("BDO_KEZSEiE_UUID")]
        [Size(40)]
        public string BDO_KEZSEiE_UUID { get { return fBDO_KEZSEiE_UUID; } set { fBDO_KEZSEiE_UUID = value; } }

        string fBDO_KEP_UUID;
        [Size(40)]
        [DisplayName("BDO_KEP_UUID")]
        public string BDO_KEP_UUID { get { return fBDO_KEP_UUID; } set { fBDO_KEP_UUID = value; } }

        bool fBDO_Ewidencja_Przyjeto;
        [DisplayName("BDO_Ewidencja_Przyjeto")]
        public bool BDO_Ewidencja_Przyjeto { get { return fBDO_Ewidencja_Przyjeto; } set { fBDO_Ewidencja_Przyjeto = value; } }

        string fBDO_KEO_Pozycja;
        [DisplayName("BDO_KEO_Pozycja")]
        [Size(40)]
        public string BDO_KEO_Pozycja { get { return fBDO_KEO_Pozycja; } set { fBDO_KEO_Pozycja = value; } }

        string fBDO_KEOK_Pozycja;
        [DisplayName("BDO_KEOK_Pozycja")]
        [Size(40)]
        public string BDO_KEOK_Pozycja { get { return fBDO_KEOK_Pozycja; } set { fBDO_KEOK_Pozycja = value; } }
         
        /// <summary>
        /// The owning card; the same association name ties it to the card's collection of lines.
        /// Dane reads the card's Uzytkownik_ID and Przekazujacy through it and tolerates it being
        /// null.
        /// </summary>
        xKPO fDokument;
        [Persistent("dokument_id"), Association("xKPO-xKPO_Odpady")]
        public xKPO Dokument { get { return fDokument; } set { fDokument = value; } }
 
        string fPKWUiU;
        [Size(255)]
        public string PKWUiU { get { return fPKWUiU; } set { fPKWUiU = value; } }                 
        
        DateTime fDataWytworzenia;
        [DisplayName("DataWytworzenia")]
        public DateTime DataWytworzenia { get { return fDataWytworzenia; } set { fDataWytworzenia = value; } }

        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { fNumer = value; } }

        /// <summary>
        /// This column (data_pelna) is the date every period filter in this class reads;
        /// DataWystawienia and DataWytworzenia play no part in Dane or PozycjeOkresu.
        /// </summary>
        DateTime fData;
        [Persistent("data_pelna")]
        public DateTime Data { get { return fData; } set { fData = value; } }

        string fMiesiac;
        [Persistent("data_miesiac")]
        [Size(255)]
        public string Miesiac { get { return fMiesiac; } set { fMiesiac = value; } }

        DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { fDataWystawienia = value; } }

        string fRodzajOdpadu;
        [Size(512)]
        [Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { fRodzajOdpadu = value; } }

        string fKodOdpadu;
        [Size(50)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu { get { return fKodOdpadu; } set { fKodOdpadu = value; } }

        int fRodzajBaterii;
        public int RodzajBaterii { get { return fRodzajBaterii; } set { fRodzajBaterii = value; } }

        /// <summary>
        /// Stored mass in kilograms, as MasaOdpadowMg's division by 1000 assumes; Masa,
        /// ZliczEwidencja, ZliczDokumenty and the DaneKPO rows all read this value.
        /// </summary>
        decimal fMasaOdpadow;
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow { get { return fMasaOdpadow; } set { fMasaOdpadow = value; } }

        decimal fSuchaMasa;
        public decimal SuchaMasa { get { return fSuchaMasa; } set { fSuchaMasa = value; } }

        decimal fZanieczyszczenia;
        [DisplayName("Zanieczyszczenia (ilość)")]
        public decimal Zanieczyszczenia { get { return fZanieczyszczenia; } set { fZanieczyszczenia = value; } }

        decimal fZanieczyszczenia_Procent;
        [DisplayName("Zanieczyszczenia [%]")]
        public decimal Zanieczyszczenia_Procent { get { return fZanieczyszczenia_Procent; } set { fZanieczyszczenia_Procent = value; } }

        string fJednostka;
        [Size(20)] 
        public string Jednostka { get { return fJednostka; } set { fJednostka = value; } }

        string fNumerCertyfikatu;
        [Size(255)]
        [DisplayName("Numer certyfikatu")]
        public string NumerCertyfikatu { get { return fNumerCertyfikatu; } set { fNumerCertyfikatu = value; } }

        /// <summary>
        /// Delayed makes XPO fetch this column on first read instead of with the rest of the
        /// object; before any value is set the getter returns null.
        /// </summary>
        [Size(1024)]
        [Delayed]
        [DisplayName("Nr pojemnika")]
        public string NumerPojemnika { get { return (string)GetDelayedPropertyValue("NumerPojemnika"); } set { SetDelayedPropertyValue("NumerPojemnika", value); } }
        decimal fKomunalne_Przekazane_Skladowanie;
        [DisplayName("Komunalne_Przekazane_Skladowanie")]
        public decimal Komunalne_Przekazane_Skladowanie { get { return fKomunalne_Przekazane_Skladowanie; } set { fKomunalne_Przekazane_Skladowanie = value; } }

        decimal fKomunalne_Przekazane_TermiczneP;
        [DisplayName("Komunalne_Przekazane_TermiczneP")]
        public decimal Komunalne_Przekazane_TermiczneP { get { return fKomunalne_Przekazane_TermiczneP; } set { fKomunalne_Przekazane_TermiczneP = value; } }

        decimal fKomunalne_Przekazane_MBP;
        [DisplayName("Komunalne_Przekazane_MBP")]
        public decimal Komunalne_Przekazane_MBP { get { return fKomunalne_Przekazane_MBP; } set { fKomunalne_Przekazane_MBP = value; } }

        decimal fKomunalne_Przekazane_Sortowanie;
        [DisplayName("Komunalne_Przekazane_Sortowanie")]
        public decimal Komunalne_Przekazane_Sortowanie { get { return fKomunalne_Przekazane_Sortowanie; } set { fKomunalne_Przekazane_Sortowanie = value; } }

        decimal fKomunalne_Przekazane_InneProcesy;
        [DisplayName("Komunalne_Przekazane_InneProcesy")]
        public decimal Komunalne_Przekazane_InneProcesy { get { return fKomunalne_Przekazane_InneProcesy; } set { fKomunalne_Przekazane_InneProcesy = value; } }

        bool fEwidencjaPapierowa;
        [DisplayName("EwidencjaPapierowa")]
        public bool EwidencjaPapierowa { get { return fEwidencjaPapierowa; } set { fEwidencjaPapierowa = value; } }

        /// <summary>
        /// Nothing is stored here. A stored 2500 reads as 2.5, and assigning 1.25 writes 1250 back
        /// into MasaOdpadow, so both views always agree.
        /// </summary>
        [Delayed, NonPersistent]
        public decimal MasaOdpadowMg { get { return this.MasaOdpadow/1000; } set { this.MasaOdpadow = value * 1000; } }

        [Delayed, NonPersistent]
        public string MasaOdpadow_Format { get { return Helper.FormatWartosci(MasaOdpadow, "#.###"); } }

        string fNumerRejestracyjny;
        [Persistent("numer_rejestracyjny"), Size(2048)]
        public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { fNumerRejestracyjny = value; } }

        /// <summary>
        /// A plain integer id kept on the line. Dane does not use it for ProducentOdpadow; it takes
        /// the passer object from the owning card instead.
        /// </summary>
        int fPrzekazujacy;
        [Persistent("kontrahent_id_przekazujacy")]
        public int Przekazujacy { get { return fPrzekazujacy; } set { fPrzekazujacy = value; } }

        int fObszar;
        public int Obszar { get { return fObszar; } set { fObszar = value; } }

        /// <summary>
        /// The KEZSEiE reference is kept in the column id_keo_agd.
        /// </summary>
        KEZSEiE fKEZSEiE;
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE { get { return fKEZSEiE; } set { fKEZSEiE = value; } }

        /// <summary>
        /// KEO and KEOK both mark the line as entered in a record card; KartaEwidencji,
        /// ZliczEwidencja and the GodneZawartosci filter of Dane accept either one.
        /// </summary>
        xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO { get { return fKEO; } set { fKEO = value; } }

        KEOK fKEOK;
        [DisplayName("KEOK")]
        public KEOK KEOK { get { return fKEOK; } set { fKEOK = value; } }

        /// <summary>
        /// When both cards are set, KEO's number wins; null when neither is set.
        /// </summary>
        [NonPersistent, Delayed]
        public string KartaEwidencji { get { return KEO != null ? KEO.Numer : KEOK != null ? KEOK.Numer : null; } }

        /// <summary>
        /// WZSEE and KEOS are bare integer ids, not object references like KEO and KEOP.
        /// </summary>
        int fWZSEE;
        [Persistent("id_wzsee")]
        public int WZSEE { get { return fWZSEE; } set { fWZSEE = value; } }

        int fKEOS;
        [Persistent("id_keos")]
        public int KEOS { get { return fKEOS; } set { fKEOS = value; } }

        KEOP fKEOP;
        public KEOP KEOP { get { return fKEOP; } set { fKEOP = value; } }

        int fZrodloPochodzenia;
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia { get { return fZrodloPochodzenia; } set { fZrodloPochodzenia = value; } }

        /// <summary>
        /// The integer key that Recykling and Odzysk look up through TypPrzekazaniaNumeric; a key
        /// with no match makes both of them false.
        /// </summary>
        int fTypPrzekazania;
        [Persistent("typ_przekazania")]
        public int TypPrzekazania { get { return fTypPrzekazania; } set { fTypPrzekazania = value; } }

        /// <summary>Whether the line's waste was received or produced by the company.</summary>
        public enum enmObieg { Przyjecie, Wytworzenie }

        enmObieg fObieg;
        [Persistent("obieg")]
        public enmObieg Obieg { get { return fObieg; } set { fObieg = value; } }

        /// <summary>
        /// ZliczDokumenty compares the whole value case-insensitively, so a comma-separated value
        /// such as "R3,R5" does not match the single code "R3" there.
        /// </summary>
        string fProces;
        /// <summary>The code of the process the waste goes to, for example R3 or D5.</summary>
        [Persistent("proces"), Size(10)]
        public string Proces { get { return fProces; } set { fProces = value; } }

        bool fDlaAudytu;
        /// <summary>Whether the line counts in the municipal reports' audit.</summary>
        [Persistent("dla_audytu")]
        public bool DlaAudytu { get { return fDlaAudytu; } set { fDlaAudytu = value; } }

        int fIloscSztuk;
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk { get { return fIloscSztuk; } set { fIloscSztuk = value; } }

        /// <summary>
        /// CenaNetto and WartoscNetto are stored independently; nothing in this class derives one
        /// from the other.
        /// </summary>
        decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return fCenaNetto; } set { fCenaNetto = value; } }

        decimal fWartoscNetto;
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get { return fWartoscNetto; } set { fWartoscNetto = value; } }

        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy { get { return fKosztMagazynowy; } set { fKosztMagazynowy = value; } }

        int fIdOddzialu;
        [Persistent("id_oddzialu")]
        public int IdOddzialu { get { return fIdOddzialu; } set { fIdOddzialu = value; } }

        Magazyn fMagazyn;
        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return fMagazyn; } set { fMagazyn = value; } }

        /// <summary>
        /// Yields null when the line has no warehouse, rather than throwing.
        /// </summary>
        [Delayed, NonPersistent]
        public string Magazyn_Nazwa { get { return fMagazyn!=null ? fMagazyn.NazwaMagazynu : null; } }

        string fNazwaTowaru;
        [Persistent("nazwa_towaru")]
        [Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { fNazwaTowaru = value; } }

        string fGrupaTowaru;
        [Size(255)]
        public string GrupaTowaru { get { return fGrupaTowaru; } set { fGrupaTowaru = value; } }
        /// <summary>The short names the card and protocol documents read: code, group, unit.</summary>
        [NonPersistent]
        public string Kod { get { return KodOdpadu; } }
        [NonPersistent]
        public string Grupa { get { return GrupaTowaru; } }
        [NonPersistent]
        public string JM { get { return Jednostka; } }

        string fOpisTowaru;
        [Size(SizeAttribute.Unlimited)]
        [Persistent("opis_towaru")]
        public string OpisTowaru { get { return fOpisTowaru; } set { fOpisTowaru = value; } }

        string fNumerFVAT;
        [Persistent("numer_fvat")]
        [Size(255)]
        public string NumerFVAT { get { return fNumerFVAT; } set { fNumerFVAT = value; } }

        decimal fCenaZrodlowa;
        [Persistent("cena_zrodlowa")]
        public decimal CenaZrodlowa { get { return fCenaZrodlowa; } set { fCenaZrodlowa = value; } }

        /// <summary>
        /// Two independent sets of source references follow: the PrzyjecieZrodlowe_ trio and the
        /// ...DokumentuZrodlowego group. This class sets neither one from the other.
        /// </summary>
        int fPrzyjecieZrodlowe_Dokument;
        public int PrzyjecieZrodlowe_Dokument { get { return fPrzyjecieZrodlowe_Dokument; } set { fPrzyjecieZrodlowe_Dokument = value; } }

        TypDokumentu fPrzyjecieZrodlowe_TypDokumentu;
        public TypDokumentu PrzyjecieZrodlowe_TypDokumentu { get { return fPrzyjecieZrodlowe_TypDokumentu; } set { fPrzyjecieZrodlowe_TypDokumentu = value; } }

        int fPrzyjecieZrodlowe_Pozycja;
        public int PrzyjecieZrodlowe_Pozycja { get { return fPrzyjecieZrodlowe_Pozycja; } set { fPrzyjecieZrodlowe_Pozycja = value; } }

        int fTypDokumentuZrodlowego;
        [Persistent("TypDokumentuZrodlowego")]
        public int TypDokumentuZrodlowego { get { return fTypDokumentuZrodlowego; } set { fTypDokumentuZrodlowego = value; } }

        int fIdDokumentuZrodlowego;
        [Persistent("IdDokumentuZrodlowego")]
        public int IdDokumentuZrodlowego { get { return fIdDokumentuZrodlowego; } set { fIdDokumentuZrodlowego = value; } }

        int fIdPozycjiDokumentuZrodlowego;
        public int IdPozycjiDokumentuZrodlowego { get { return fIdPozycjiDokumentuZrodlowego; } set { fIdPozycjiDokumentuZrodlowego = value; } }

        string fNumerDokumentuZrodlowego;
        [DisplayName("Numer dokumentu źródłowego")]
        [Size(255)]
        public string NumerDokumentuZrodlowego { get { return fNumerDokumentuZrodlowego; } set { fNumerDokumentuZrodlowego = value; } }

        DateTime fDataZamknieciaWorka;
        public DateTime DataZamknieciaWorka { get { return fDataZamknieciaWorka; } set { fDataZamknieciaWorka = value; } }

        string fMiejsce_Wojewodztwo;              
        [Size(100)]
        public string Miejsce_Wojewodztwo{ get { return fMiejsce_Wojewodztwo; } set { fMiejsce_Wojewodztwo = value; } }        

        /// <summary>
        /// Dane matches this name exactly and case-sensitively against Gmina.Nazwa.
        /// InstalacjaGminny compares it with the active contractor's commune name.
        /// </summary>
        string fMiejsce_Gmina;
        [Size(255)]
        public string Miejsce_Gmina { get { return fMiejsce_Gmina; } set { fMiejsce_Gmina = value; } }

        string fMiejsce_Miasto;
        [Size(255)]
        public string Miejsce_Miasto { get { return fMiejsce_Miasto; } set { fMiejsce_Miasto = value; } }

        string fMiejsce_KodPocztowy;
        [Size(255)]
        public string Miejsce_KodPocztowy { get { return fMiejsce_KodPocztowy; } set { fMiejsce_KodPocztowy = value; } }

        string fMiejsce_Ulica;
        [Size(255)]
        public string Miejsce_Ulica { get { return fMiejsce_Ulica; } set { fMiejsce_Ulica = value; } }

        string fMiejsce_NrDomu;
        [Size(10)]
        public string Miejsce_NrDomu { get { return fMiejsce_NrDomu; } set { fMiejsce_NrDomu = value; } }

        string fMiejsce_NrLokalu;
        [Size(10)]
        public string Miejsce_NrLokalu { get { return fMiejsce_NrLokalu; } set { fMiejsce_NrLokalu = value; } }

        string fUUID_DokumentuZrodlowego;
        [Size(255)]
        public string UUID_DokumentuZrodlowego { get { return fUUID_DokumentuZrodlowego; } set { fUUID_DokumentuZrodlowego = value; } }
                
        string fUUID_PozycjiDokumentuZrodlowego;
        [Size(255)]
        public string UUID_PozycjiDokumentuZrodlowego { get { return fUUID_PozycjiDokumentuZrodlowego; } set { fUUID_PozycjiDokumentuZrodlowego = value; } }

        string fKwitWagowy_Numer;
        [Size(255)]
        public string KwitWagowy_Numer { get { return fKwitWagowy_Numer; } set { fKwitWagowy_Numer = value; } }

        string fZrodlowaGrupaSprzetu;
        [DisplayName("ZrodlowaGrupaSprzetu"), Size(50)]
        public string ZrodlowaGrupaSprzetu { get { return fZrodlowaGrupaSprzetu; } set { fZrodlowaGrupaSprzetu = value; } }

        string fBDO_Komentarz_Ewidencja;
        [DisplayName("BDO_Komentarz_Ewidencja"), Size(512)]
        public string BDO_Komentarz_Ewidencja { get { return fBDO_Komentarz_Ewidencja; } set { fBDO_Komentarz_Ewidencja = value; } }

        /// <summary>
        /// True only while the key is 0, that is, before the first save. The setter discards any
        /// value.
        /// </summary>
        [NonPersistent, Delayed]
        public bool Nowa { get { return fId == 0; } set { } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool mop;
        
        /// <summary>
        /// Parameterless constructor for XPO; it leaves session selection to the base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xKPO_Odpady()
			: base()
		{}

		/// <summary>
		/// The constructor to use for lines loaded or created through a Session or unit of work,
		/// such as the one passed to Dane.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public xKPO_Odpady(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// XPO calls this only for objects created in code, not for ones loaded from the database;
		/// here it only runs the base behaviour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The lines of the KPO cards dated (Data) from Data1 to the end of the day Data2, each with
        /// the municipality of the waste's origin, the card's author and its passer. An empty date
        /// leaves that side of the period open.
        /// </summary>
        public static List<DaneKPO> Dane(Session UoW, object Data1, object Data2)
        {
            // Starts from null so each bound is optional. CriteriaOperator.And skips a null
            // operand, so one bound gives a single condition and no bounds leave Kryterium null,
            // which loads every line.
            CriteriaOperator Kryterium = null;
            // Convert.ToDateTime accepts a DateTime or a parsable string, and .Date moves the
            // lower bound to midnight, so lines from early on Data1 are kept.
            if (Data1 != null)
                Kryterium = CriteriaOperator.And(Kryterium, new BinaryOperator("Data", Convert.ToDateTime(Data1).Date, BinaryOperatorType.GreaterOrEqual));
            // The upper bound is exclusive at midnight after Data2, so a line stamped 23:59 on
            // Data2 is still included.
            if (Data2 != null)
                Kryterium = CriteriaOperator.And(Kryterium, new BinaryOperator("Data", Convert.ToDateTime(Data2).Date.AddDays(1), BinaryOperatorType.Less));

            // The whole commune dictionary is read once, so the per-line lookup below runs in
            // memory without a query per line.
            var Gminy = new XPCollection<Allemex.Dodatki.Slowniki.Gmina>(UoW).ToList();
            var Wynik = new List<DaneKPO>();
            // With a null criterion this enumerates every line in the table.
            foreach (xKPO_Odpady Pozycja in new XPCollection<xKPO_Odpady>(UoW, Kryterium))
            {
                Wynik.Add(new DaneKPO()
                {
                    GminaMiejscaWytworzeniaOdpadow = Gminy.FirstOrDefault(g => g.Nazwa == Pozycja.Miejsce_Gmina),
                    GminaMiejscaWytworzeniaOdpadow2 = Pozycja.Miejsce_Gmina,
                    Miesiac = Pozycja.Data,
                    Uzytkownik = Pozycja.Dokument == null ? null : UoW.GetObjectByKey<Allemex.Dodatki.Uzytkownik>(Pozycja.Dokument.Uzytkownik_ID),
                    ProducentOdpadow = Pozycja.Dokument?.Przekazujacy,
                    TypPrzekazania = Pozycja.TypPrzekazania,
                    Pozycja = Pozycja
                });
            }
            // Rows follow the order in which the collection returned the lines; nothing here sorts
            // them.
            return Wynik;
        }

        /// <summary>
        /// The class of the line's waste on the municipal reports, as the waste catalogue marks its code
        /// (Komunalne, Biodegradowalne): "bio", "odpad komunalny" or "inny niż komunalny"; null for a code not in the catalogue.
        /// </summary>
        [NonPersistent]
        public string OpisOdpadu
        {
            get
            {
                // Find_ByKod gets the stored code as it is, without removing spaces, unlike the
                // code filter in the long Dane overload.
                xKodOdpadu Kod = xKodOdpadu.Find_ByKod(Session, KodOdpadu);
                if (Kod == null) return null;
                // Komunalne=false gives "inny niż komunalny" whatever Biodegradowalne says.
                // Komunalne=true with Biodegradowalne=true gives "bio". Komunalne=true with
                // Biodegradowalne=false gives "odpad komunalny".
                return !Kod.Komunalne ? "inny niż komunalny" : Kod.Biodegradowalne ? "bio" : "odpad komunalny";
            }
        }

        bool fOpodatkWyznJest;
        /// <summary>Whether the line's waste counts as the mixed municipal waste (200301) of the municipal reports; otherwise as 200399.</summary>
        public bool OpodatkWyznJest { get { return fOpodatkWyznJest; } set { fOpodatkWyznJest = value; } }

        /// <summary>The line's waste code under the name the municipal reports use.</summary>
        [NonPersistent]
        public string OdpadyPozycje_Kod { get { return KodOdpadu; } }

        /// <summary>The line's waste mass.</summary>
        [NonPersistent]
        public decimal Masa { get { return MasaOdpadow; } }

        /// <summary>Whether the line's waste went to recycling (its kind of transfer).</summary>
        [NonPersistent]
        public bool Recykling { get { return Komunalne.Model.TypPrzekazaniaNumeric.GetTypPrzekazaniaNumeric(Session, TypPrzekazania)?.Recykling ?? false; } }

        /// <summary>Whether the line's waste went to recovery (its kind of transfer).</summary>
        [NonPersistent]
        public bool Odzysk { get { return Komunalne.Model.TypPrzekazaniaNumeric.GetTypPrzekazaniaNumeric(Session, TypPrzekazania)?.Odzysk ?? false; } }

        /// <summary>The lines of those codes dated (Data) from Od to the end of the day Do.</summary>
        static IEnumerable<xKPO_Odpady> PozycjeOkresu(Session Sesja, List<string> Kody, DateTime Od, DateTime Do)
        {
            // Midnight after Do, used as an exclusive bound, so the whole of day Do is inside the
            // period.
            DateTime DoDnia = Do.Date.AddDays(1);
            // XPCollection is enumerated without criteria, so every line is loaded and filtered in
            // memory. Kody must not be null, and codes must match KodOdpadu exactly, spaces
            // included.
            return new XPCollection<xKPO_Odpady>(Sesja).Where(p => Kody.Contains(p.KodOdpadu) && p.Data >= Od.Date && p.Data < DoDnia);
        }

        /// <summary>
        /// The mass of the lines of those codes of the period that are entered in a record card
        /// (KEO or KEOK); in Mg when WMg, else in the lines' kilograms.
        /// </summary>
        public static decimal ZliczEwidencja(bool WMg, Session Sesja, List<string> Kody, DateTime Od, DateTime Do)
        {
            // Sums kilograms over the lines that have either card. An empty selection sums to 0.
            decimal Masa = PozycjeOkresu(Sesja, Kody, Od, Do).Where(p => p.KEO != null || p.KEOK != null).Sum(p => p.MasaOdpadow);
            // For example, 3500 kg of matching lines returns 3.5 when WMg is set and 3500
            // otherwise.
            return WMg ? Masa / 1000 : Masa;
        }

        /// <summary>
        /// The mass of the lines of those codes of the period whose process (Proces) is that kind of
        /// document (e.g. "pzp"), whatever its letter case; in Mg when WMg, else in kilograms.
        /// </summary>
        public static decimal ZliczDokumenty(bool WMg, Session Sesja, List<string> Kody, string RodzajDokumentu, DateTime Od, DateTime Do)
        {
            // string.Equals with OrdinalIgnoreCase treats "pzp" and "PZP" alike. A null
            // RodzajDokumentu matches only lines whose Proces is null.
            decimal Masa = PozycjeOkresu(Sesja, Kody, Od, Do).Where(p => string.Equals(p.Proces, RodzajDokumentu, StringComparison.OrdinalIgnoreCase)).Sum(p => p.MasaOdpadow);
            return WMg ? Masa / 1000 : Masa;
        }

        /// <summary>One line of a KPO card as the monthly summaries read it.</summary>
        public class DaneKPO
        {
            /// <summary>
            /// The dictionary commune, or null when the line's commune name has no exact match.
            /// </summary>
            public Allemex.Dodatki.Slowniki.Gmina GminaMiejscaWytworzeniaOdpadow { get; set; }
            public string GminaMiejscaWytworzeniaOdpadow2 { get; set; }
            /// <summary>
            /// Carries the line's complete Data value; any grouping by month is left to the reader
            /// of the row.
            /// </summary>
            public DateTime Miesiac { get; set; }
            public Allemex.Dodatki.Uzytkownik Uzytkownik { get; set; }
            /// <summary>
            /// Taken from the owning card's Przekazujacy, not from the line's own integer
            /// Przekazujacy; null when the line has no card.
            /// </summary>
            public Allemex.Kontrahenci.xKontrahent ProducentOdpadow { get; set; }
            public int TypPrzekazania { get; set; }
            /// <summary>The line the row was read from.</summary>
            public xKPO_Odpady Pozycja { get; set; }
            /// <summary>
            /// Computed on each read, so it follows later changes to the line's kilogram mass.
            /// </summary>
            public decimal MasaOdpadowMg => Pozycja.MasaOdpadowMg;
            /// <summary>The line's process codes (Proces), comma-separated.</summary>
            public string Pozostalosc_python => Pozycja.Proces;
            /// <summary>The target installation of the line's waste, or null when the line names none.</summary>
            public InstalacjaKPO Instalacja => string.IsNullOrEmpty(Pozycja.Instalacja_NazwaPelna) && string.IsNullOrEmpty(Pozycja.Instalacja_NazwaSkrocona) ? null : new InstalacjaKPO(Pozycja);
            /// <summary>
            /// A new object on every read, carrying the current Odzysk value looked up from
            /// TypPrzekazania.
            /// </summary>
            public SposobZagospodarowaniaKPO SposobZagospodarowania => new SposobZagospodarowaniaKPO { Odzysk = Pozycja.Odzysk };
        }

        /// <summary>The target installation of a line's waste.</summary>
        public class InstalacjaKPO
        {
            readonly xKPO_Odpady Pozycja;
            /// <summary>
            /// Keeps a reference to the line rather than copying values, so InstalacjaGminny reads
            /// the line's commune at the time it is asked.
            /// </summary>
            public InstalacjaKPO(xKPO_Odpady Pozycja) { this.Pozycja = Pozycja; }
            /// <summary>Whether the installation serves the active contractor's commune (the line's place of origin lies in it).</summary>
            public bool InstalacjaGminny => Allemex.Programy.Srodowisko.KontrahentAktywny != null && !string.IsNullOrEmpty(Pozycja.Miejsce_Gmina) && Pozycja.Miejsce_Gmina == Allemex.Programy.Srodowisko.KontrahentAktywny.NazwaGminy_;
        }

        /// <summary>How a line's waste was handled: whether by recovery.</summary>
        public class SposobZagospodarowaniaKPO
        {
            public bool Odzysk { get; set; }
        }

        /// <summary>The register card the line was read into (xKEO_Rejestr.Dane), or null.</summary>
        [NonPersistent]
        public xKEO_Rejestr Karta { get; set; }

        /// <summary>
        /// As Dane(UoW, Data1, Data2), narrowed to the lines of the waste code KodOdpadu (spaces
        /// ignored), with OdW2001 to the lines dated from 2001, with GodneZawartosci to the lines
        /// entered in a record card (KEO or KEOK).
        /// </summary>
        public static List<DaneKPO> Dane(Session UoW, object Data1 = null, object Data2 = null, string KodOdpadu = null, bool OdW2001 = false, bool GodneZawartosci = false)
        {
            // The call passes three arguments with no defaults, so C# picks the three-parameter
            // Dane over this one, whose extra parameters would need default values. The filters
            // then run in memory. KodOdpadu "15 01 01" matches a stored "150101" because spaces
            // are removed on both sides. A stored null code becomes "" and matches only a filter
            // that is empty once spaces are removed. OdW2001 drops lines dated before the start of
            // 2001.
            return Dane(UoW, Data1, Data2).Where(d =>
                (KodOdpadu == null || (d.Pozycja.KodOdpadu ?? "").Replace(" ", "") == KodOdpadu.Replace(" ", ""))
                && (!OdW2001 || d.Pozycja.Data >= new DateTime(2001, 1, 1))
                && (!GodneZawartosci || d.Pozycja.KEO != null || d.Pozycja.KEOK != null)).ToList();
        }

        // Dane formularza rejestru (potwierdzenie BDO) pozycji, edytor karty (xKPO_Okno)
        string fSila_MocOtwarcia;
        [Size(255)]
        public string Sila_MocOtwarcia { get { return fSila_MocOtwarcia; } set { fSila_MocOtwarcia = value; } }

        string fPakowanie;
        [Size(255)]
        public string Pakowanie { get { return fPakowanie; } set { fPakowanie = value; } }

        string fRodzaj;
        [Size(255)]
        public string Rodzaj { get { return fRodzaj; } set { fRodzaj = value; } }

        string fDecyzja;
        [Size(255)]
        public string Decyzja { get { return fDecyzja; } set { fDecyzja = value; } }

        /// <summary>
        /// SizeAttribute.Unlimited maps the column to the database's unbounded text type, unlike
        /// the fixed 255 or 512 limits around it.
        /// </summary>
        string fPozostaleDane;
        [Size(SizeAttribute.Unlimited)]
        public string PozostaleDane { get { return fPozostaleDane; } set { fPozostaleDane = value; } }

        string fR_Miara;
        [Size(255)]
        public string R_Miara { get { return fR_Miara; } set { fR_Miara = value; } }

        string fKodOdpadu_Opis1_Numer;
        [Size(255)]
        public string KodOdpadu_Opis1_Numer { get { return fKodOdpadu_Opis1_Numer; } set { fKodOdpadu_Opis1_Numer = value; } }

        string fKodOdpadu_Opis1_NazwaSkrocona;
        [Size(255)]
        public string KodOdpadu_Opis1_NazwaSkrocona { get { return fKodOdpadu_Opis1_NazwaSkrocona; } set { fKodOdpadu_Opis1_NazwaSkrocona = value; } }

        string fKodOdpadu_Opis1_NazwaPelna;
        [Size(512)]
        public string KodOdpadu_Opis1_NazwaPelna { get { return fKodOdpadu_Opis1_NazwaPelna; } set { fKodOdpadu_Opis1_NazwaPelna = value; } }

        string fKodOdpadu_Opis2_NazwaPelna;
        [Size(512)]
        public string KodOdpadu_Opis2_NazwaPelna { get { return fKodOdpadu_Opis2_NazwaPelna; } set { fKodOdpadu_Opis2_NazwaPelna = value; } }

        string fKodOdpadu_Opis3_Numer;
        [Size(255)]
        public string KodOdpadu_Opis3_Numer { get { return fKodOdpadu_Opis3_Numer; } set { fKodOdpadu_Opis3_Numer = value; } }

        string fKodOdpadu_Opis3_NazwaSkrocona;
        [Size(255)]
        public string KodOdpadu_Opis3_NazwaSkrocona { get { return fKodOdpadu_Opis3_NazwaSkrocona; } set { fKodOdpadu_Opis3_NazwaSkrocona = value; } }

        string fKodOdpadu_Opis4_Numer;
        [Size(255)]
        public string KodOdpadu_Opis4_Numer { get { return fKodOdpadu_Opis4_Numer; } set { fKodOdpadu_Opis4_Numer = value; } }

        string fKodOdpadu_Opis4_NazwaSkrocona;
        [Size(255)]
        public string KodOdpadu_Opis4_NazwaSkrocona { get { return fKodOdpadu_Opis4_NazwaSkrocona; } set { fKodOdpadu_Opis4_NazwaSkrocona = value; } }

        string fKodOdpadu_Opis4_NazwaPelna;
        [Size(512)]
        public string KodOdpadu_Opis4_NazwaPelna { get { return fKodOdpadu_Opis4_NazwaPelna; } set { fKodOdpadu_Opis4_NazwaPelna = value; } }

        string fLP_Etap2;
        [Size(255)]
        public string LP_Etap2 { get { return fLP_Etap2; } set { fLP_Etap2 = value; } }

        string fLP_Etap3;
        [Size(255)]
        public string LP_Etap3 { get { return fLP_Etap3; } set { fLP_Etap3 = value; } }

        string fLP_Etap4;
        [Size(255)]
        public string LP_Etap4 { get { return fLP_Etap4; } set { fLP_Etap4 = value; } }

        string fLP_Etap5;
        [Size(255)]
        public string LP_Etap5 { get { return fLP_Etap5; } set { fLP_Etap5 = value; } }

        string fInstalacja_NazwaSkrocona;
        [Size(255)]
        public string Instalacja_NazwaSkrocona { get { return fInstalacja_NazwaSkrocona; } set { fInstalacja_NazwaSkrocona = value; } }

        /// <summary>
        /// DaneKPO.Instalacja reads this together with Instalacja_NazwaSkrocona; clearing both
        /// makes that row's installation null.
        /// </summary>
        string fInstalacja_NazwaPelna;
        [Size(512)]
        public string Instalacja_NazwaPelna { get { return fInstalacja_NazwaPelna; } set { fInstalacja_NazwaPelna = value; } }

        DateTime fDataWcDN;
        public DateTime DataWcDN { get { return fDataWcDN; } set { fDataWcDN = value; } }

        decimal fBDO_Odpad_Max;
        public decimal BDO_Odpad_Max { get { return fBDO_Odpad_Max; } set { fBDO_Odpad_Max = value; } }

        decimal fBDO_Masa_PrzedKorekta;
        public decimal BDO_Masa_PrzedKorekta { get { return fBDO_Masa_PrzedKorekta; } set { fBDO_Masa_PrzedKorekta = value; } }

        /// <summary>
        /// The goods reference is kept separately from NazwaTowaru and GrupaTowaru; nothing in this
        /// class copies between them.
        /// </summary>
        Towar fTowar;
        public Towar Towar { get { return fTowar; } set { fTowar = value; } }

        decimal fIloscMagazynowa_Rozchod;
        /// <summary>The quantity of the line issued from the warehouse.</summary>
        public decimal IloscMagazynowa_Rozchod { get { return fIloscMagazynowa_Rozchod; } set { fIloscMagazynowa_Rozchod = value; } }

    }
}
