/*
 * Maps one equipment line of an xKPO document to the pozycje_kpo_grupy table through DevExpress
 * XPO. Every persistent property writes through SetPropertyValue, so XPO tracks each change and
 * optimistic locking can refuse a save that conflicts with another session. Besides stored
 * quantities, prices, source-document links and BDO identifiers, the class offers read-only
 * computed strings for display: group and kind labels, a combined equipment summary, the number,
 * waste code and comment of whichever evidence card is attached, and a formatted piece count.
 * AfterConstruction marks a freshly created line through the in-memory Nowa flag. Static helpers
 * supply sort and filter text for equipment lookups.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// With OptimisticLocking on, XPO keeps a lock column and rejects a commit when another session
    /// changed the row after it was loaded, so code that saves these lines must expect a locking
    /// exception.
    /// </summary>
    [Persistent("pozycje_kpo_grupy")]
    [OptimisticLocking(true)]
    public class xKPO_Sprzet : XPLiteObject
    {
        /// <summary>
        /// Backing field for PKWUiU, declared apart from its property.
        /// </summary>
        private string _pkwiu;

        private int _id;
        /// <summary>
        /// Key(true) lets the database generate the value on first save, so a new, uncommitted line
        /// still reads 0 here.
        /// </summary>
        [Key(true)] public int Id { get => _id;set => SetPropertyValue("Id", ref _id, value); }

        private bool _prowizja;
        public bool Prowizja { get => _prowizja;set => SetPropertyValue("Prowizja", ref _prowizja, value); }

        private string _Uuid;
        [Size(255)] public string UUID { get => _Uuid;set => SetPropertyValue("UUID", ref _Uuid, value); }

        private xKPO fDokument;
        /// <summary>
        /// Reference side of the xKPO-xKPO_Sprzet association, stored in column dokument_id; the
        /// association name has to match the one on the xKPO collection for XPO to pair them.
        /// </summary>
        [Association("xKPO-xKPO_Sprzet"), Persistent("dokument_id")]
        public xKPO Dokument { get => fDokument;set => SetPropertyValue("Dokument", ref fDokument, value); }

        [Size(255)] public string PKWUiU { get => _pkwiu;set => SetPropertyValue("PKWUiU", ref _pkwiu, value); }

        private DateTime fDataWytworzenia;
        [DisplayName("DataWytworzenia")]
        public DateTime DataWytworzenia { get => fDataWytworzenia;set => SetPropertyValue("DataWytworzenia", ref fDataWytworzenia, value); }

        private string fNumerGrupy;
        /// <summary>
        /// Persistent gives the column name numer_grupy, and Size(20) sets the column width XPO
        /// creates.
        /// </summary>
        [Size(20), Persistent("numer_grupy")] public string NumerGrupy { get => fNumerGrupy;set => SetPropertyValue("NumerGrupy", ref fNumerGrupy, value); }

        private string fNazwaGrupy;
        [Persistent("nazwa_grupy"), Size(512)] public string NazwaGrupy { get => fNazwaGrupy;set => SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value); }

        [NonPersistent, Delayed]
        public string GrupaSprzetu
        {
            get
            {
                // Recomputed on every read and never stored; C# concatenation treats null as empty
                // text, so NumerGrupy "01" with NazwaGrupy null yields "01 " with a trailing
                // space.
                return NumerGrupy + " " + NazwaGrupy;
            }
        }

        [NonPersistent, Delayed]
        public string RodzajSprzetu
        {
            get
            {
                return NumerRodzaju + " " + NazwaRodzaju;
            }
        }

        [NonPersistent]
        public string DaneSprzetu
        {
            get
            {
                // Joins kind, goods group, mass, unit and group number, with a double space before
                // GrupaTowaru. Masa.ToString() follows the current culture, so 12.5 can print as
                // "12,5" where a comma is the decimal separator.
                return NumerRodzaju + " " + NazwaRodzaju + "  " + GrupaTowaru + " "
                       + Masa.ToString() + " " + Jednostka + " " + NumerGrupy;
            }
        }

        private string fGrupaTowaru;
        [Size(255)] public string GrupaTowaru { get => fGrupaTowaru;set => SetPropertyValue("GrupaTowaru", ref fGrupaTowaru, value); }

        private string fNumerRodzaju;
        [Size(20), Persistent("numer_rodzaju")] public string NumerRodzaju { get => fNumerRodzaju;set => SetPropertyValue("NumerRodzaju", ref fNumerRodzaju, value); }

        private string fNazwaRodzaju;
        [Size(512), Persistent("nazwa_rodzaju")] public string NazwaRodzaju { get => fNazwaRodzaju;set => SetPropertyValue("NazwaRodzaju", ref fNazwaRodzaju, value); }

        private decimal fMasa;
        public decimal Masa { get => fMasa;set => SetPropertyValue("Masa", ref fMasa, value); }

        private decimal fMasaKg;
        /// <summary>
        /// Nothing in this class derives MasaKg from Masa and Jednostka; each is set on its own,
        /// and callers keep them consistent.
        /// </summary>
        public decimal MasaKg { get => fMasaKg;set => SetPropertyValue("MasaKg", ref fMasaKg, value); }

        private int fFlaga;
        public int Flaga { get => fFlaga;set => SetPropertyValue("Flaga", ref fFlaga, value); }

        private decimal fZanieczyszczenia;
        public decimal Zanieczyszczenia { get => fZanieczyszczenia;set => SetPropertyValue("Zanieczyszczenia", ref fZanieczyszczenia, value); }

        private DateTime fData;
        public DateTime Data { get => fData;set => SetPropertyValue("Data", ref fData, value); }

        private string fBDO_KEZSEiE_UUID;
        [DisplayName("BDO_KEZSEiE_UUID"), Size(40)]
        public string BDO_KEZSEiE_UUID { get => fBDO_KEZSEiE_UUID; set => SetPropertyValue("BDO_KEZSEiE_UUID", ref fBDO_KEZSEiE_UUID, value); }

        private string fBDO_KEO_UUID;
        [DisplayName("BDO_KEO_UUID"), Size(40)]
        public string BDO_KEO_UUID { get => fBDO_KEO_UUID; set => SetPropertyValue("BDO_KEO_UUID", ref fBDO_KEO_UUID, value); }

        private KEZSEiE fKEZSEiE;
        /// <summary>
        /// Column id_keo_agd holds the KEZSEiE card beside the KEO card; the KartaEwidencji
        /// properties below read KEZSEiE first.
        /// </summary>
        [Persistent("id_keo_agd")] public KEZSEiE KEZSEiE { get => fKEZSEiE;set => SetPropertyValue("KEZSEiE", ref fKEZSEiE, value); }

        private xKEO fKEO;
        [Persistent("id_keo")] public xKEO KEO { get => fKEO; set => SetPropertyValue("KEO", ref fKEO, value); }

        private bool fSprawozdaniaZSEiE_Pomin;
        public bool SprawozdaniaZSEiE_Pomin { get => fSprawozdaniaZSEiE_Pomin;set => SetPropertyValue("SprawozdaniaZSEiE_Pomin", ref fSprawozdaniaZSEiE_Pomin, value); }

        [NonPersistent, Delayed]
        public string KartaEwidencji
		{
            get
			{
                // A set KEZSEiE always wins: its Numer is returned even if null or empty, and KEO
                // is read only when KEZSEiE is null. With neither card set the result is "", not
                // null.
                if(KEZSEiE!=null)
				{
                    return KEZSEiE.Numer;
                }
                else
				{
                    if(KEO!=null)
					{
                        return KEO.Numer;
					}
				}
                return "";
			}
		}

        [NonPersistent, Delayed]
        public string KartaEwidencji_KodOdpadu
        {
            get
            {
                // Same branch order as KartaEwidencji, so number, waste code and comment come from
                // the same card.
                if (KEZSEiE != null)
                {
                    return KEZSEiE.KodOdpadu;
                }
                else
                {
                    if (KEO != null)
                    {
                        return KEO.KodOdpadu;
                    }
                }
                return "";
            }
        }

        [NonPersistent, Delayed]
        public string KartaEwidencji_Komentarz
        {
            get
            {
                if (KEZSEiE != null)
                {
                    return KEZSEiE.Komentarz;
                }
                else
                {
                    if (KEO != null)
                    {
                        return KEO.Komentarz;
                    }
                }
                return "";
            }
        }

        int fTyp;
        [Persistent("typ")]
        public int Typ { get => fTyp; set => SetPropertyValue("Typ", ref fTyp, value); }

        int fZrodloPochodzenia;
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia { get => fZrodloPochodzenia; set => SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }

        [NonPersistent, Delayed]
        public string ZrodloPochodzenia_Opis
        {
            get
            {
                // The text for the stored code comes from Odpady_1.ZrodloPochodzenia; this
                // property adds no logic of its own and is recomputed on each read.
                return Odpady_1.ZrodloPochodzenia(ZrodloPochodzenia);
            }
        }

        decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto { get => fCenaNetto; set => SetPropertyValue("CenaNetto", ref fCenaNetto, value); }

        decimal fWartoscNetto;
        /// <summary>
        /// Stored as given; nothing here multiplies CenaNetto by a quantity, so callers keep price
        /// and value in step.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }

        string fJednostka;
        [Size(20)]public string Jednostka { get => fJednostka;set => SetPropertyValue("Jednostka", ref fJednostka, value); }
        /// <summary>The unit under the short name the sales protocol reads.</summary>
        [NonPersistent] public string JM { get => Jednostka; }

        int fMagazyn;
        [Persistent("id_magazynu")] public int Magazyn { get => fMagazyn; set => SetPropertyValue("Magazyn", ref fMagazyn, value); }

        int fOddzial;
        [Persistent("id_oddzialu")] public int Oddzial { get => fOddzial; set => SetPropertyValue("Oddzial", ref fOddzial, value); }

        string fOpisTowaru;
        [Persistent("opis"), Size(2000)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue("OpisTowaru", ref fOpisTowaru, value); }
        }

        string fKwitWagowy_Numer;
        [Size(255), DisplayName("Kwit wagowy")]
        public string KwitWagowy_Numer { get => fKwitWagowy_Numer; set => SetPropertyValue("KwitWagowy_Numer", ref fKwitWagowy_Numer, value); }

        string fKomentarz;
        [Size(512)]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue("Komentarz", ref fKomentarz, value); }

        int fIloscSztuk;
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk { get => fIloscSztuk; set => SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); }

        [NonPersistent, Delayed]
        public string IloscSztuk_Format
        {
            get
            {
                // Only a positive count is shown: 1234 becomes "1,234", with the group separator
                // taken from the current culture, while 0 or a negative count gives empty text.
                if (IloscSztuk > 0)
                    return IloscSztuk.ToString("#,##0");
                else
                    return "";
            }
        }

        string fNumerRejestracyjny;
        [Persistent("numer_rejestracyjny"), Size(255)]
        public string NumerRejestracyjny { get => fNumerRejestracyjny; set => SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }

        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }

        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }

        decimal fCenaZrodlowa;
        [Persistent("cena_zrodlowa")]
        public decimal CenaZrodlowa { get => fCenaZrodlowa; set => SetPropertyValue("CenaZrodlowa", ref fCenaZrodlowa, value); }


        Allemex.Kontrahenci.xKontrahent fWprowadzajacy;
        /// <summary>
        /// Without a Persistent attribute XPO uses the property name as the column name, as for the
        /// other unattributed properties here.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Wprowadzajacy { get => fWprowadzajacy; set => SetPropertyValue("Wprowadzajacy", ref fWprowadzajacy, value); }

        bool fBezEwidencji;
        public bool BezEwidencji { get => fBezEwidencji; set => SetPropertyValue("BezEwidencji", ref fBezEwidencji, value); }

        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy { get => fKosztMagazynowy; set => SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value); }

        int fIdPozycjiDokumentuZrodlowego;
        /// <summary>
        /// Together with TypDokumentuZrodlowego, IdDokumentuZrodlowego and the two UUID properties
        /// below, this points back to the document and line the row came from. They are plain
        /// values rather than XPO references, so XPO enforces no link to them.
        /// </summary>
        public int IdPozycjiDokumentuZrodlowego { get => fIdPozycjiDokumentuZrodlowego; set => SetPropertyValue("IdPozycjiDokumentuZrodlowego", ref fIdPozycjiDokumentuZrodlowego, value); }

        int fTypDokumentuZrodlowego;
        public int TypDokumentuZrodlowego { get => fTypDokumentuZrodlowego; set => SetPropertyValue("TypDokumentuZrodlowego", ref fTypDokumentuZrodlowego, value); }

        int fIdDokumentuZrodlowego;
        public int IdDokumentuZrodlowego { get => fIdDokumentuZrodlowego; set => SetPropertyValue("IdDokumentuZrodlowego", ref fIdDokumentuZrodlowego, value); }

        string fUUID_DokumentuZrodlowego;
        [Size(255)]
        public string UUID_DokumentuZrodlowego { get => fUUID_DokumentuZrodlowego; set => SetPropertyValue("UUID_DokumentuZrodlowego", ref fUUID_DokumentuZrodlowego, value); }

        string fUUID_PozycjiDokumentuZrodlowego;
        [Size(255)]
        public string UUID_PozycjiDokumentuZrodlowego { get => fUUID_PozycjiDokumentuZrodlowego; set => SetPropertyValue("UUID_PozycjiDokumentuZrodlowego", ref fUUID_PozycjiDokumentuZrodlowego, value); }


        /// <summary>
        /// The backing field is declared just below the property; declaration order does not matter
        /// in C#.
        /// </summary>
        [Size(512), DisplayName("BDO_Komentarz_Ewidencja")]
        public string BDO_Komentarz_Ewidencja { get => fBDO_Komentarz_Ewidencja; set => SetPropertyValue("BDO_Komentarz_Ewidencja", ref fBDO_Komentarz_Ewidencja, value); }
        string fBDO_Komentarz_Ewidencja;

        string fNazwaSprzetu;
        [Size(512)]
        public string NazwaSprzetu { get => fNazwaSprzetu; set => SetPropertyValue("NazwaSprzetu", ref fNazwaSprzetu, value); }

        decimal fMasaWydana;
        public decimal MasaWydana { get => fMasaWydana; set => SetPropertyValue("MasaWydana", ref fMasaWydana, value); }

        Allemex.Kontrahenci.xKontrahent fXpoKontrahent;
        public Allemex.Kontrahenci.xKontrahent XpoKontrahent { get => fXpoKontrahent; set => SetPropertyValue("XpoKontrahent", ref fXpoKontrahent, value); }

        string fWprowadzajacy_Info;
        [Size(1000)]
        public string Wprowadzajacy_Info { get => fWprowadzajacy_Info; set => SetPropertyValue("Wprowadzajacy_Info", ref fWprowadzajacy_Info, value); }

        MagazynOdpady_Towary fTowar;
        public MagazynOdpady_Towary Towar { get => fTowar; set => SetPropertyValue("Towar", ref fTowar, value); }

        DateTime fNumerEwidencyjny;
        public DateTime NumerEwidencyjny { get => fNumerEwidencyjny; set => SetPropertyValue("NumerEwidencyjny", ref fNumerEwidencyjny, value); }

        string fBDO_Kontrahent;
        [Size(255)]
        public string BDO_Kontrahent { get => fBDO_Kontrahent; set => SetPropertyValue("BDO_Kontrahent", ref fBDO_Kontrahent, value); }

        string fBDO_MiejscePrzekazaniaOdpadu;
        [Size(512)]
        public string BDO_MiejscePrzekazaniaOdpadu { get => fBDO_MiejscePrzekazaniaOdpadu; set => SetPropertyValue("BDO_MiejscePrzekazaniaOdpadu", ref fBDO_MiejscePrzekazaniaOdpadu, value); }

        string fWytworzyl;
        [Size(255)]
        public string Wytworzyl { get => fWytworzyl; set => SetPropertyValue("Wytworzyl", ref fWytworzyl, value); }

        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction for objects newly created in code, not for rows loaded
            // from storage, so defaults set here reach only new lines.
            base.AfterConstruction();
            // Prowizja goes through SetPropertyValue and raises a change notification, while fNowa
            // is written straight to the field and raises none.
            Prowizja = false;
            fNowa = true;
        }
        /// <summary>
        /// Without a session argument the object binds to XPO's default session.
        /// </summary>
        public xKPO_Sprzet() { }

        /// <summary>
        /// Usual constructor: the object belongs to the given session and is saved when that
        /// session or its unit of work commits.
        /// </summary>
        public xKPO_Sprzet(Session session) : base(session) { }

        [NonPersistent]
        public bool Nowa
        {
            // Held only in memory, so a line loaded from the database reports false and only lines
            // created in the current session report true.
            get { return fNowa; }
            set { SetPropertyValue(nameof(Nowa), ref fNowa, value); }
        }
        private bool fNowa;



        [NonPersistent()]
        public String BDO_Identyfikator_Wpisu
        {
            get
            {
                // Returns null on every read, so code reading it has to handle a missing
                // identifier.
                return null;
            }
        }

        /// <summary>The sorting of the equipment lookups: by group, then kind.</summary>
        public static string DomyslneSortowanie(Session Sesja) => "NumerGrupy;NumerRodzaju";

        /// <summary>The equipment a card's line is chosen from: the active equipment definitions (Sprzet; the unit Gmina does not divide them).</summary>
        public static string Filtr(int Gmina) => "[Nieaktywny] = False";
    }
}
