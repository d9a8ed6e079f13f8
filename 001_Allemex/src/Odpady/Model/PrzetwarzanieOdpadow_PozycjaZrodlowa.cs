using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With optimistic locking on, XPO adds a lock column and rejects a save that would overwrite a
    /// row another session changed after this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzetwarzanieOdpadow_PozycjaZrodlowa : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Use this constructor so the item lives in the same session as its document; objects from
        /// different sessions cannot be linked or saved together.
        /// </summary>
        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): the line's kind, batch and reclassification.
        PrzetwarzanieOdpadow_Rodzaj fRodzaj;
        /// <summary>
        /// The property has no Size attribute, so XPO maps this and the next string columns at its
        /// default string length.
        /// </summary>
        [DisplayName("Rodzaj")]
        public PrzetwarzanieOdpadow_Rodzaj Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<PrzetwarzanieOdpadow_Rodzaj>(nameof(Rodzaj), ref fRodzaj, value); }
        }
        string fOutputId;
        [DisplayName("Partia")]
        public string OutputId
        {
            get { return fOutputId; }
            set { SetPropertyValue<string>(nameof(OutputId), ref fOutputId, value); }
        }
        string fReklasyfikacjaOdpadu_Dokument;
        [DisplayName("Dokument reklasyfikacji")]
        public string ReklasyfikacjaOdpadu_Dokument
        {
            get { return fReklasyfikacjaOdpadu_Dokument; }
            set { SetPropertyValue<string>(nameof(ReklasyfikacjaOdpadu_Dokument), ref fReklasyfikacjaOdpadu_Dokument, value); }
        }
        string fZsotaKlasyfikacja;
        [DisplayName("Klasyfikacja")]
        public string ZsotaKlasyfikacja
        {
            get { return fZsotaKlasyfikacja; }
            set { SetPropertyValue<string>(nameof(ZsotaKlasyfikacja), ref fZsotaKlasyfikacja, value); }
        }
        /// <summary>
        /// A plain reference to another line of this class, with no Association, so the referenced
        /// line gets no back-collection. Leaving it null means no parent line.
        /// </summary>
        PrzetwarzanieOdpadow_PozycjaZrodlowa fPozycjaZrodlowa;
        [DisplayName("Pozycja źródłowa")]
        public PrzetwarzanieOdpadow_PozycjaZrodlowa PozycjaZrodlowa
        {
            get { return fPozycjaZrodlowa; }
            set { SetPropertyValue<PrzetwarzanieOdpadow_PozycjaZrodlowa>(nameof(PozycjaZrodlowa), ref fPozycjaZrodlowa, value); }
        }

        /// <summary>
        /// XPO uses this overload both when creating new lines and when loading stored ones.
        /// </summary>
        public PrzetwarzanieOdpadow_PozycjaZrodlowa(Session session) : base(session) { }

        /// <summary>
        /// Binds the object to Session.DefaultSession instead of a caller's session.
        /// </summary>
        public PrzetwarzanieOdpadow_PozycjaZrodlowa() : base(Session.DefaultSession) { }

        /// <summary>
        /// XPO calls this only for newly created objects, not for loaded ones, so defaults placed
        /// here would not overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private int id;
        /// <summary>
        /// Key(true) lets the database assign the value on first save, so it stays 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue<int>(nameof(Id), ref id, value); }
        }

        /// <summary>
        /// Size 40 leaves room for a 36-character GUID string. The same holds for BDO_UUID and
        /// UUID_DokumentuZrodlowego.
        /// </summary>
        private string uUID;
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return uUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref uUID, value); }
        }

        private PrzetwarzanieOdpadow dokument;
        /// <summary>
        /// The association name must match the collection on the document side. Assigning a
        /// document here also puts the line into that document's collection.
        /// </summary>
        [DisplayName("Dokument")]
        [Association("PrzetwarzanieOdpadow-PrzetwarzanieOdpadow_PozycjaZrodlowa")]
        public PrzetwarzanieOdpadow Dokument
        {
            get { return dokument; }
            set { SetPropertyValue<PrzetwarzanieOdpadow>(nameof(Dokument), ref dokument, value); }
        }

        private string kodTowaru;
        [DisplayName("Kod towaru")]
        [Size(255)]
        public string KodTowaru
        {
            get { return kodTowaru; }
            set { SetPropertyValue<string>(nameof(KodTowaru), ref kodTowaru, value); }
        }

        private string nazwaTowaru;
        [DisplayName("Nazwa towaru")]
        [Size(255)]
        public string NazwaTowaru
        {
            get { return nazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref nazwaTowaru, value); }
        }

        private string grupaTowaru;
        [DisplayName("Grupa towaru")]
        [Size(255)]
        public string GrupaTowaru
        {
            get { return grupaTowaru; }
            set { SetPropertyValue<string>(nameof(GrupaTowaru), ref grupaTowaru, value); }
        }

        private string kodOdpadu;
        [DisplayName("Kod odpadu")]
        [Size(255)]
        public string KodOdpadu
        {
            get { return kodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref kodOdpadu, value); }
        }

        private string rodzajOdpadu;
        [DisplayName("Rodzaj odpadu")]
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu
        {
            get { return rodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref rodzajOdpadu, value); }
        }

        private decimal cenaNetto;
        [DisplayName("Cena netto")]
        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { SetPropertyValue<decimal>(nameof(CenaNetto), ref cenaNetto, value); }
        }

        private decimal ilosc;
        [DisplayName("Ilość")]
        public decimal Ilosc
        {
            get { return ilosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref ilosc, value); }
        }

        private string jednostka;
        [DisplayName("JM")]
        [Size(20)]
        public string Jednostka
        {
            get { return jednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref jednostka, value); }
        }

        /// <summary>
        /// Stored independently: changing CenaNetto or Ilosc does not recompute it. For example,
        /// with price 10, setting quantity 2 leaves this value as it was.
        /// </summary>
        private decimal wartoscNetto;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref wartoscNetto, value); }
        }

        /// <summary>
        /// Shown as "Karta ewidencji"; a null reference means the line is linked to no such record.
        /// </summary>
        private xKEO kEO;
        [DisplayName("Karta ewidencji")]
        public xKEO KEO
        {
            get { return kEO; }
            set { SetPropertyValue<xKEO>(nameof(KEO), ref kEO, value); }
        }

        /// <summary>
        /// This property has no DisplayName, so grids bound to the class show the property name as
        /// its caption.
        /// </summary>
        private KEZSEiE kEZSEiE;
        public KEZSEiE KEZSEiE
        {
            get { return kEZSEiE; }
            set { SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref kEZSEiE, value); }
        }

        private KEOK kEOK;
        [DisplayName("KEOK")]
        public KEOK KEOK
        {
            get { return kEOK; }
            set { SetPropertyValue<KEOK>(nameof(KEOK), ref kEOK, value); }
        }

        private string bDO_UUID;
        [DisplayName("BDO_UUID")]
        [Size(40)]
        public string BDO_UUID
        {
            get { return bDO_UUID; }
            set { SetPropertyValue<string>(nameof(BDO_UUID), ref bDO_UUID, value); }
        }

        private string uUID_DokumentuZrodlowego;
        [DisplayName("UUID_DokumentuZrodlowego")]
        [Size(40)]
        public string UUID_DokumentuZrodlowego
        {
            get { return uUID_DokumentuZrodlowego; }
            set { SetPropertyValue<string>(nameof(UUID_DokumentuZrodlowego), ref uUID_DokumentuZrodlowego, value); }
        }

        /// <summary>
        /// A plain int, not an object reference, so no foreign-key check applies, and 0 is the
        /// value of a line that never got one.
        /// </summary>
        private int id_DokumentuZrodlowego;
        [DisplayName("Id_DokumentuZrodlowego")]
        public int Id_DokumentuZrodlowego
        {
            get { return id_DokumentuZrodlowego; }
            set { SetPropertyValue<int>(nameof(Id_DokumentuZrodlowego), ref id_DokumentuZrodlowego, value); }
        }

        private string uUID_PozycjiDokumentuZrodlowego;
        [DisplayName("UUID_PozycjiDokumentuZrodlowego")]
        [Size(255)]
        public string UUID_PozycjiDokumentuZrodlowego
        {
            get { return uUID_PozycjiDokumentuZrodlowego; }
            set { SetPropertyValue<string>(nameof(UUID_PozycjiDokumentuZrodlowego), ref uUID_PozycjiDokumentuZrodlowego, value); }
        }

        private int id_PozycjiDokumentuZrodlowego;
        [DisplayName("Id_PozycjiDokumentuZrodlowego")]
        public int Id_PozycjiDokumentuZrodlowego
        {
            get { return id_PozycjiDokumentuZrodlowego; }
            set { SetPropertyValue<int>(nameof(Id_PozycjiDokumentuZrodlowego), ref id_PozycjiDokumentuZrodlowego, value); }
        }

        private string numer_DokumentuZrodlowego;
        [DisplayName("Nr dokumentu źródłowego")]
        [Size(255)]
        public string Numer_DokumentuZrodlowego
        {
            get { return numer_DokumentuZrodlowego; }
            set { SetPropertyValue<string>(nameof(Numer_DokumentuZrodlowego), ref numer_DokumentuZrodlowego, value); }
        }

        /// <summary>
        /// Holds the source document's type next to its id and number, so the source can be
        /// identified without a reference to it.
        /// </summary>
        private TypDokumentu typDokumentuZrodlowego;
        [DisplayName("TypDokumentuZrodlowego")]
        public TypDokumentu TypDokumentuZrodlowego
        {
            get { return typDokumentuZrodlowego; }
            set { SetPropertyValue<TypDokumentu>(nameof(TypDokumentuZrodlowego), ref typDokumentuZrodlowego, value); }
        }

        private bool wskazanoDostawe;
        [DisplayName("Wskazano dostawę")]
        public bool WskazanoDostawe
        {
            get { return wskazanoDostawe; }
            set { SetPropertyValue<bool>(nameof(WskazanoDostawe), ref wskazanoDostawe, value); }
        }

        private Magazyn magazyn;
        [DisplayName("Magazyn")]
        public Magazyn Magazyn
        {
            get { return magazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref magazyn, value); }
        }

        /// <summary>
        /// A separate stored figure; nothing in this class derives it from price or quantity.
        /// </summary>
        private decimal kosztMagazynowy;
        [DisplayName("Koszt magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return kosztMagazynowy; }
            set { SetPropertyValue<decimal>(nameof(KosztMagazynowy), ref kosztMagazynowy, value); }
        }

        private string idDostawy;
        [DisplayName("Id dostawy")]
        [Size(255)]
        public string IdDostawy
        {
            get { return idDostawy; }
            set { SetPropertyValue<string>(nameof(IdDostawy), ref idDostawy, value); }
        }

        private string zrodlowaGrupaSprzetu;
        [DisplayName("Źródłowa grupa sprzętu")]
        [Size(50)]
        public string ZrodlowaGrupaSprzetu
        {
            get { return zrodlowaGrupaSprzetu; }
            set { SetPropertyValue<string>(nameof(ZrodlowaGrupaSprzetu), ref zrodlowaGrupaSprzetu, value); }
        }

        /// <summary>
        /// Percentages are stored as given. Nothing here limits them to 0–100 or checks that the
        /// six metals sum to at most 100.
        /// </summary>
        private decimal zawartosc_CU;
        [DisplayName("Zawartość CU [%]")]
        public decimal Zawartosc_CU
        {
            get { return zawartosc_CU; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_CU), ref zawartosc_CU, value); }
        }

        private decimal zawartosc_AL;
        [DisplayName("Zawartość AL [%]")]
        public decimal Zawartosc_AL
        {
            get { return zawartosc_AL; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_AL), ref zawartosc_AL, value); }
        }

        private decimal zawartosc_FE;
        [DisplayName("Zawartość FE [%]")]
        public decimal Zawartosc_FE
        {
            get { return zawartosc_FE; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_FE), ref zawartosc_FE, value); }
        }

        private decimal zawartosc_ZN;
        [DisplayName("Zawartość ZN [%]")]
        public decimal Zawartosc_ZN
        {
            get { return zawartosc_ZN; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_ZN), ref zawartosc_ZN, value); }
        }

        private decimal zawartosc_PB;
        [DisplayName("Zawartość PB [%]")]
        public decimal Zawartosc_PB
        {
            get { return zawartosc_PB; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_PB), ref zawartosc_PB, value); }
        }

        private decimal zawartosc_SN;
        [DisplayName("Zawartość SN [%]")]
        public decimal Zawartosc_SN
        {
            get { return zawartosc_SN; }
            set { SetPropertyValue<decimal>(nameof(Zawartosc_SN), ref zawartosc_SN, value); }
        }

        private bool przesortowano;
        [DisplayName("Przesortowano")]
        public bool Przesortowano
        {
            get { return przesortowano; }
            set { SetPropertyValue<bool>(nameof(Przesortowano), ref przesortowano, value); }
        }

        /// <summary>
        /// Kept apart from Ilosc and Jednostka; no conversion between the two quantities happens
        /// here. Setting one leaves the other unchanged.
        /// </summary>
        private decimal iloscKg;
        [DisplayName("Ilość [kg]")]
        public decimal IloscKg
        {
            get { return iloscKg; }
            set { SetPropertyValue<decimal>(nameof(IloscKg), ref iloscKg, value); }
        }

        /// <summary>The weighing the line's mass is posted from (Wazenie.Id), and the line's BDO status and remark.</summary>
        private int idWagi;
        /// <summary>
        /// A bare int, not a reference, so it defaults to 0 and nothing here confirms that a
        /// weighing with that id exists.
        /// </summary>
        [DisplayName("Ważenie")]
        public int IdWagi
        {
            get { return idWagi; }
            set { SetPropertyValue<int>(nameof(IdWagi), ref idWagi, value); }
        }

        private string statusBDO;
        [Size(255)]
        [DisplayName("Status BDO")]
        public string StatusBDO
        {
            get { return statusBDO; }
            set { SetPropertyValue<string>(nameof(StatusBDO), ref statusBDO, value); }
        }

        private string kodUwagi;
        [Size(255)]
        [DisplayName("Kod uwagi")]
        public string KodUwagi
        {
            get { return kodUwagi; }
            set { SetPropertyValue<string>(nameof(KodUwagi), ref kodUwagi, value); }
        }

        private string kategoriaUwagi;
        [Size(255)]
        [DisplayName("Kategoria uwagi")]
        public string KategoriaUwagi
        {
            get { return kategoriaUwagi; }
            set { SetPropertyValue<string>(nameof(KategoriaUwagi), ref kategoriaUwagi, value); }
        }

        /// <summary>
        /// Not stored. The initializer runs in every constructor, including the one XPO uses to
        /// load rows, so loaded lines also start with true unless a caller resets it.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; } = true;
    }
}
