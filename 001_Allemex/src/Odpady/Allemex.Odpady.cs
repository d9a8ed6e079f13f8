/*
 * Maps one xPPO document to the dokumenty_ppo table through DevExpress XPO. Each stored value
 * lives in a private field, and each setter goes through SetPropertyValue, so the owning Session
 * tracks the change and writes it on commit. Optimistic locking is switched on, so saving a row
 * that another session changed since it was loaded raises a locking error instead of overwriting
 * it. The Maszyny, Pozycje and PozycjeZrodlowe collections are aggregated children saved and
 * deleted with the document. Persistent aliases (SkutekMagazynowy, Roznica, Proces) and
 * KartaEwidencji derive values from other members, while the NonPersistent properties exist only
 * on the in-memory instance.
 */
namespace Allemex.Odpady {
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Allemex.Dodatki.Model;
    using Allemex.Dodatki.Slowniki;
    using Allemex.Dodatki.ViewModel;
    using Allemex.Odpady.Model;
    using Allemex.Odpady.ViewModel;
    
    
    // KLASA: PPO
    [Persistent("dokumenty_ppo")]
    [OptimisticLocking(true)]
    public partial class xPPO : XPLiteObject, IdsObiekt {
        
        /// <summary>
        /// Backing fields for the properties below. The getters read them directly, and the setters
        /// write them only through SetPropertyValue. Assigning a field directly would bypass XPO
        /// change tracking and property-change notification, so the new value could be left out of
        /// the next save.
        /// </summary>
        private DateTime fDataUtworzenia;
        
        private decimal fKosztMagazynowy;
        
        private int fKoszt_LiczbaOsob;
        
        private TimeSpan fKoszt_CzasPracy;
        
        private TimeSpan fKoszt_CzasPrzestoju;
        
        private TimeSpan fKoszt_IloscRoboczogodzin;
        
        private string fKoszt_Uwagi;
        
        /// <summary>
        /// Every field hidden from the debugger with DebuggerBrowsable Never backs a NonPersistent
        /// property (Blad, Nowy, Kopia, IloscKg, Usuniete, BDO_Usuniete). These values never reach
        /// the database and exist only on this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string blad;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nowy;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool kopia;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal fIloscKg;
        
        private decimal fIloscWytworzona;
        
        private int fId;
        
        private string fUUID;
        
        private string fIdDostawy;
        
        private bool fBezEwidencji;
        
        /// <summary>
        /// Reference fields hold the loaded related objects, not their ids. On save, XPO writes the
        /// referenced object's key into the mapped column, or NULL when the field is null.
        /// </summary>
        private PPO_SeriaDokumentow fSeria;
        
        private Magazyn fMagazynZrodlowy;
        
        private Magazyn fMagazynDocelowy;
        
        private string fBDO_UUID;
        
        private bool fBDO_Przeslij;
        
        /// <summary>
        /// The four record-card references KEO, KEZSEiE, KEOP and KEOK, which KartaEwidencji
        /// searches in that order for a number.
        /// </summary>
        private xKEO fKEO;
        
        private KEZSEiE fKEZSEiE;
        
        private Allemex.DemontazPojazdow.KEOP fKEOP;
        
        private KEOK fKEOK;
        
        private string fNumer;
        
        private Allemex.Ustawienia.xPieczatka fFirma;
        
        private DateTime fDataWystawienia;
        
        private DateTime fDataModyfikacji;
        
        private string fZmodyfikowal;
        
        private string fKomentarz;
        
        private string fNazwaTowaru;
        
        private string fKodOdpadu;
        
        private bool fKodOdpadu_Ex;
        
        private string fKodOdpadu_Ex_Opis;
        
        private string fZrodlowaGrupaSprzetu;
        
        private string fRodzajOdpadu;
        
        private string fGrupaTowaru;
        
        private decimal fCenaNetto;
        
        private decimal fIloscTowaru;
        
        private decimal fSuchaMasa;
        
        private decimal fMasaProduktow;
        
        private bool fUtrataStatusuOdpadu;
        
        private decimal fWartoscNetto;
        
        private DateTime fDataPrzetworzenia;
        
        private PPO_RodzajPrzetwarzania fRodzajPrzetwarzania;
        
        private Allemex.Dodatki.MetodaPrzetwarzania fMetodaPrzetwarzania;
        
        private Instalacja fInstalacja;
        
        private InstalacjaDocelowa fInstalacjaDocelowa;
        
        private string fProcesD;
        
        private string fProcesR;
        
        private int fFlaga;
        
        private string fWarunek;
        
        private bool fBezMagazynu;
        
        private bool fOdpadyKomunalne;
        
        private int fObszar;
        
        private StanowiskoRobocze fStanowisko;
        
        private string fSposobZagospodarowania;
        
        private int fIdDokumentuZrodlowego;
        
        private int fTypDokumentuZrodlowego;
        
        private string fJednostka;
        
        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        
        private bool fOdpadyZSEiE;
        
        private int fPrzetwarzanaPozycja;
        
        private bool fZaksiegowano;
        
        private string fWystawil;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> usuniete;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> bDO_Usuniete;
        
        private string fPZOdpady_UUID;
        
        private string fPZOdpady_Pozycja_Odpady_UUID;
        
        private string fOddzial_UUID;
        
        private Allemex.Dodatki.Slowniki.Model.Slownik_Dzial fDzialProces;
        
        private decimal fKosztPracyUrzadzen;
        
        private bool fArchiwalny;
        
        /// <summary>
        /// Without a Session argument, XPO binds the object to its default session. Code that works
        /// in a specific unit of work or session should use the overload below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPPO() : 
                base() {
        }
        
        /// <summary>
        /// Binds the object to the given Session. That session loads it, tracks changes made
        /// through SetPropertyValue, and saves or deletes it together with its aggregated children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPPO(Session session) : 
                base(session) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSaving() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel BDO_Wyslij() {
            return default(Blad_ViewModel);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel BDO_Wycofaj() {
            return default(Blad_ViewModel);
        }
        
        /// <summary>
        /// Whether the document has a stock effect, the opposite of BezMagazynu: BezMagazynu true
        /// ("no store") yields 'Nie', and false yields 'Tak'.
        /// </summary>
        [DisplayName("Skutek magazynowy")]
        [PersistentAlias("iif(BezMagazynu, \'Nie\', \'Tak\')")]
        public string SkutekMagazynowy {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // EvaluateAlias computes the iif expression against the current in-memory
                // BezMagazynu, so unsaved changes show up at once. Because the member is a
                // persistent alias, the same expression can also be used in XPO criteria and
                // sorting. The direct cast relies on the expression always producing a string.
                return (string)EvaluateAlias(nameof(SkutekMagazynowy));
            }
        }
        
        [NonPersistent()]
        [Delayed()]
        public decimal KosztRW {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(decimal);
            }
        }
        
        [Delayed()]
        [NonPersistent()]
        public decimal KosztPW {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(decimal);
            }
        }
        
        [DisplayName("DataUtworzenia")]
        public DateTime DataUtworzenia {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fDataUtworzenia; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
        }
        
        /// <summary>
        /// Subtracted from WartoscNetto in the Roznica alias, so any change here shows in Roznica
        /// on its next read.
        /// </summary>
        public decimal KosztMagazynowy {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKosztMagazynowy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
        
        public int Koszt_LiczbaOsob {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKoszt_LiczbaOsob; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Koszt_LiczbaOsob), ref fKoszt_LiczbaOsob, value); }
        }
        
        public TimeSpan Koszt_CzasPracy {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKoszt_CzasPracy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Koszt_CzasPracy), ref fKoszt_CzasPracy, value); }
        }
        
        public TimeSpan Koszt_CzasPrzestoju {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKoszt_CzasPrzestoju; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Koszt_CzasPrzestoju), ref fKoszt_CzasPrzestoju, value); }
        }
        
        /// <summary>
        /// A TimeSpan kept as its own stored value. Its setter does not recompute it from
        /// Koszt_LiczbaOsob or Koszt_CzasPracy, and they are not recomputed from it.
        /// </summary>
        [DisplayName("Ilość roboczogodzin")]
        public TimeSpan Koszt_IloscRoboczogodzin {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKoszt_IloscRoboczogodzin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Koszt_IloscRoboczogodzin), ref fKoszt_IloscRoboczogodzin, value); }
        }
        
        /// <summary>
        /// Size(-1) maps the column to unlimited-length text, unlike the other strings here, which
        /// have fixed widths.
        /// </summary>
        [DisplayName("Uwagi (opis kosztów)")]
        [Size(-1)]
        public string Koszt_Uwagi {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKoszt_Uwagi; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Koszt_Uwagi), ref fKoszt_Uwagi, value); }
        }
        
        /// <summary>
        /// Aggregated means the xPPO_Maszyna objects belong to this document: they are saved with
        /// it and deleted when it is deleted. The association name must match the one declared on
        /// the xPPO_Maszyna side, or XPO cannot pair the two ends.
        /// </summary>
        [Aggregated()]
        [Association("xPPO-xPPO_Maszyna")]
        public XPCollection<xPPO_Maszyna> Maszyny {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // GetCollection loads the related rows lazily on first access and returns the same
                // collection object on later reads within this instance.
                return GetCollection<xPPO_Maszyna>(nameof(Maszyny));
            }
        }
        
        /// <summary>
        /// Worked example: WartoscNetto 1200.00 and KosztMagazynowy 950.00 give 250.00. With
        /// WartoscNetto 800.00 the result is -150.00, so a negative value means the cost exceeds
        /// the net value. As a persistent alias it can also be filtered and sorted on in XPO
        /// queries.
        /// </summary>
        [PersistentAlias("WartoscNetto-KosztMagazynowy")]
        [DisplayName("Różnica [zł]")]
        public decimal Roznica {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // EvaluateAlias returns a boxed object. Convert.ToDecimal unboxes it, and a null
                // result becomes 0 rather than throwing.
                return Convert.ToDecimal(EvaluateAlias(nameof(Roznica)));
            }
        }
        
        /// <summary>
        /// NonPersistent: not mapped to any column. A fresh load of the document starts with null
        /// here, and the value set on one instance is not seen by another.
        /// </summary>
        [NonPersistent()]
        public string Blad {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return blad; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Blad), ref blad, value); }
        }
        
        /// <summary>
        /// NonPersistent flag kept only in memory. A freshly loaded document reads false until code
        /// sets it.
        /// </summary>
        [NonPersistent()]
        public bool Nowy {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return nowy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Nowy), ref nowy, value); }
        }
        
        /// <summary>
        /// NonPersistent like Nowy, so it is false on every freshly loaded instance.
        /// </summary>
        [NonPersistent()]
        public bool Kopia {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return kopia; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Kopia), ref kopia, value); }
        }
        
        /// <summary>
        /// An in-memory quantity, separate from the stored IloscTowaru (column masa) and
        /// IloscWytworzona. Nothing in its setter updates either of them.
        /// </summary>
        [NonPersistent()]
        public decimal IloscKg {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIloscKg; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IloscKg), ref fIloscKg, value); }
        }
        
        /// <summary>
        /// No Persistent attribute, so XPO uses the property name as the column name.
        /// </summary>
        public decimal IloscWytworzona {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIloscWytworzona; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IloscWytworzona), ref fIloscWytworzona, value); }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Przelicz(string Symbol) {
        }
        
        /// <summary>
        /// Aggregated like Maszyny: the xPPO_Pozycja objects are saved and deleted together with
        /// this document.
        /// </summary>
        [Aggregated()]
        [Association("xPPO-xPPO_Pozycja")]
        public XPCollection<xPPO_Pozycja> Pozycje {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GetCollection<xPPO_Pozycja>(nameof(Pozycje));
            }
        }
        
        /// <summary>
        /// A second aggregated child collection, separate from Pozycje. Its association name keeps
        /// the two sets of rows apart even though both point at the same document.
        /// </summary>
        [Aggregated()]
        [Association("xPPO-xPPO_PozycjaZrodlowa")]
        public XPCollection<xPPO_PozycjaZrodlowa> PozycjeZrodlowe {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GetCollection<xPPO_PozycjaZrodlowa>(nameof(PozycjeZrodlowe));
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Popraw() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Zapisz() {
            return default(bool);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal WyliczMasePrzetworzona(Session Sesja, string NazwaTowaru, string KodOdpadu, DateTime DataOd, DateTime DataDo) {
            return default(decimal);
        }
        
        [NonPersistent()]
        [Delayed()]
        public string SposobPrzetwarzania {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return default(string);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GenerujMetodePrzetwarzania() {
            return default(string);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SprawdzWydruki() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Drukuj(bool Podglad, string uuidWydruku) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrukujPW(bool podglad) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrukujRW(bool podglad) {
        }
        
        /// <summary>
        /// Key(true) makes the key database-generated. On a new, unsaved document fId is still 0
        /// and receives its value only when the first commit inserts the row.
        /// </summary>
        [Key(true)]
        public int Id {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        
        /// <summary>
        /// Capped at 255 characters by Size, like most identifier strings in this class.
        /// </summary>
        [DisplayName("UUID")]
        [Size(255)]
        public string UUID {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }
        
        [Size(255)]
        public string IdDostawy {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIdDostawy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IdDostawy), ref fIdDostawy, value); }
        }
        
        /// <summary>
        /// A stored flag mapped to a column named after the property. It has no effect on the
        /// BezMagazynu or SkutekMagazynowy aliases.
        /// </summary>
        public bool BezEwidencji {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fBezEwidencji;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(BezEwidencji), ref this.fBezEwidencji, value); }
        }


        
        /// <summary>
        /// Backing fields for NumerPelny, Rok and Miesiac. Their setters also go through
        /// SetPropertyValue, so changes are tracked like every other stored value.
        /// </summary>
        private string fNumerPelny;
        private int fRok;
        private int fMiesiac;

        /// <summary>The number with its series and period, as the series builds it ("007/PPO/03/2024").</summary>
        [Size(255)]
        public string NumerPelny {
            get { return fNumerPelny; }
            set { SetPropertyValue(nameof(NumerPelny), ref fNumerPelny, value); }
        }

        /// <summary>The year of the document's numbering period.</summary>
        public int Rok {
            get { return fRok; }
            set { SetPropertyValue(nameof(Rok), ref fRok, value); }
        }

        /// <summary>The month of the document's numbering period.</summary>
        public int Miesiac {
            get { return fMiesiac; }
            set { SetPropertyValue(nameof(Miesiac), ref fMiesiac, value); }
        }

        /// <summary>The key of the document's series (0 for none); setting it picks that series.</summary>
        [NonPersistent]
        public int Seria_Id {
            // Example: with a series whose Id is 5 the getter returns 5, and with no series it
            // returns 0. The value is recomputed on every read, so it always agrees with Seria.
            get { return Seria == null ? 0 : Seria.Id; }
            // Zero clears the series. Any other value is looked up by key in this document's own
            // Session, and an unknown key makes GetObjectByKey return null, so Seria becomes null
            // and the getter reads 0 again. Because the assignment goes through the Seria setter,
            // the change is tracked and saved into id_serii.
            set { Seria = value == 0 ? null : Session.GetObjectByKey<PPO_SeriaDokumentow>(value); }
        }

        /// <summary>
        /// Stored as the series key in column id_serii. Seria_Id reads and writes the series
        /// through this property.
        /// </summary>
        [Persistent("id_serii")]
        public PPO_SeriaDokumentow Seria {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fSeria;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                SetPropertyValue(nameof(Seria), ref this.fSeria, value);
            }
        }
        
        /// <summary>
        /// Stored in column magazyn_zrodlowy as the key of the referenced Magazyn.
        /// </summary>
        [Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fMagazynZrodlowy;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(MagazynZrodlowy), ref this.fMagazynZrodlowy, value); }
        }
        
        /// <summary>
        /// Stored in column magazyn_docelowy, independently of MagazynZrodlowy. No check here
        /// prevents both references from pointing at the same Magazyn.
        /// </summary>
        [Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fMagazynDocelowy;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(MagazynDocelowy), ref this.fMagazynDocelowy, value); }
        }
        
        /// <summary>
        /// Size(40) leaves room for a 36-character hyphenated UUID string. Longer values do not fit
        /// the column.
        /// </summary>
        [DisplayName("BDO_UUID")]
        [Size(40)]
        public string BDO_UUID {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fBDO_UUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }
        
        /// <summary>
        /// A plain stored flag. Setting it only records the choice and sends nothing by itself.
        /// </summary>
        [DisplayName("BDO (prześlij)")]
        public bool BDO_Przeslij {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fBDO_Przeslij;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(BDO_Przeslij), ref this.fBDO_Przeslij, value); }
        }
        
        /// <summary>
        /// The only card reference with an explicit column name (id_keo). KEZSEiE, KEOP and KEOK
        /// use columns named after their properties.
        /// </summary>
        [Persistent("id_keo")]
        public xKEO KEO {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fKEO;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KEO), ref this.fKEO, value); }
        }
        
        /// <summary>
        /// The property shares its name with its type. Inside this class, member accesses such as
        /// KEZSEiE?.Numer resolve to the property.
        /// </summary>
        public KEZSEiE KEZSEiE {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fKEZSEiE;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KEZSEiE), ref this.fKEZSEiE, value); }
        }
        
        /// <summary>
        /// Qualified with its full namespace because the KEOP type comes from the
        /// Allemex.DemontazPojazdow namespace, which is not imported by a using directive.
        /// </summary>
        public Allemex.DemontazPojazdow.KEOP KEOP {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fKEOP;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KEOP), ref this.fKEOP, value); }
        }


        [DisplayName("KEOK")]
        public KEOK KEOK {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fKEOK;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KEOK), ref this.fKEOK, value); }
        }
        
        [NonPersistent()]
        [Delayed()]
        public string KartaEwidencji {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Each ?. yields null when the card is missing, and each ?? moves on when that
                // card or its Numer is null. Example: KEO null, KEZSEiE present with Numer null,
                // and KEOP with Numer "K/1" gives "K/1". If all four are null or have no number,
                // the result is null. Reordering the chain changes which number wins when several
                // cards are attached.
                return KEO?.Numer ?? KEZSEiE?.Numer ?? KEOP?.Numer ?? KEOK?.Numer;
            }
        }
        
        /// <summary>
        /// Stored separately from NumerPelny. Its setter does not rebuild NumerPelny, Rok or
        /// Miesiac.
        /// </summary>
        [Size(255)]
        public string Numer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fNumer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                SetPropertyValue(nameof(Numer), ref this.fNumer, value);
            }
        }


        public Allemex.Ustawienia.xPieczatka Firma {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fFirma; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }
        
        /// <summary>
        /// Mapped to column data_wystawienia. As a DateTime it is never null, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fDataWystawienia;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                SetPropertyValue(nameof(DataWystawienia), ref this.fDataWystawienia, value);
            }
        }
        
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fDataModyfikacji; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value); }
        }
        
        /// <summary>
        /// Free text capped at 255 characters, stored as given.
        /// </summary>
        [DisplayName("Zmodyfikował")]
        [Size(255)]
        public string Zmodyfikowal {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fZmodyfikowal; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value); }
        }
        
        [Size(255)]
        public string Komentarz {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKomentarz; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }
        
        /// <summary>
        /// Mapped to column nazwa_towaru and capped at 255 characters.
        /// </summary>
        [Persistent("nazwa_towaru")]
        [Size(255)]
        public string NazwaTowaru {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fNazwaTowaru;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(NazwaTowaru), ref this.fNazwaTowaru, value); }
        }
        
        /// <summary>
        /// Mapped to column kod_odpadu with Size(50), so longer codes do not fit the column.
        /// </summary>
        [Persistent("kod_odpadu")]
        [Size(50)]
        public string KodOdpadu {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fKodOdpadu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KodOdpadu), ref this.fKodOdpadu, value); }
        }
        
        [DisplayName("KodOdpadu_Ex")]
        public bool KodOdpadu_Ex {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKodOdpadu_Ex; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
        }
        
        [DisplayName("KodOdpadu_Ex_Opis")]
        [Size(255)]
        public string KodOdpadu_Ex_Opis {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKodOdpadu_Ex_Opis; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
        }
        
        [DisplayName("Źródłowa grupa sprzętu")]
        [Size(50)]
        public string ZrodlowaGrupaSprzetu {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fZrodlowaGrupaSprzetu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(ZrodlowaGrupaSprzetu), ref fZrodlowaGrupaSprzetu, value); }
        }
        
        /// <summary>
        /// Size(512) makes this the widest fixed-length string column in the class.
        /// </summary>
        [Persistent("rodzaj_odpadu")]
        [Size(512)]
        public string RodzajOdpadu {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fRodzajOdpadu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(RodzajOdpadu), ref this.fRodzajOdpadu, value); }
        }
        
        [Size(255)]
        public string GrupaTowaru {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fGrupaTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(GrupaTowaru), ref fGrupaTowaru, value); }
        }
        
        /// <summary>
        /// Mapped to column cena_netto. Its setter does not recompute WartoscNetto.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fCenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }
        
        /// <summary>
        /// The property and its column have different names (IloscTowaru versus masa). XPO criteria
        /// must use IloscTowaru, while raw SQL against the table must use masa.
        /// </summary>
        [Persistent("masa")]
        public decimal IloscTowaru {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIloscTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }
        
        public decimal SuchaMasa {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fSuchaMasa;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SuchaMasa), ref this.fSuchaMasa, value); }
        }
        
        [DisplayName("MasaProduktow")]
        public decimal MasaProduktow {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fMasaProduktow; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(MasaProduktow), ref fMasaProduktow, value); }
        }
        
        [DisplayName("Utrata statusu odpadu")]
        public bool UtrataStatusuOdpadu {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fUtrataStatusuOdpadu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value); }
        }
        
        /// <summary>
        /// Mapped to column wartosc_netto and used as the minuend of the Roznica alias.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fWartoscNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }
        
        /// <summary>
        /// A non-nullable DateTime mapped to data_przetworzenia, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        [Persistent("data_przetworzenia")]
        public DateTime DataPrzetworzenia {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fDataPrzetworzenia; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(DataPrzetworzenia), ref fDataPrzetworzenia, value); }
        }
        
        [DisplayName("RodzajPrzetwarzania")]
        [Persistent("rodzaj_przetwarzania")]
        public PPO_RodzajPrzetwarzania RodzajPrzetwarzania {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fRodzajPrzetwarzania; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(RodzajPrzetwarzania), ref fRodzajPrzetwarzania, value); }
        }
        
        /// <summary>
        /// Mapped to column metoda_przetwarzania. It is stored independently of
        /// RodzajPrzetwarzania, and neither setter changes the other.
        /// </summary>
        [Persistent("metoda_przetwarzania")]
        public Allemex.Dodatki.MetodaPrzetwarzania MetodaPrzetwarzania {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fMetodaPrzetwarzania;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(MetodaPrzetwarzania), ref this.fMetodaPrzetwarzania, value); }
        }
        
        /// <summary>
        /// The column name id_urzadzenia differs from the property name, so raw SQL and XPO
        /// criteria refer to this reference differently.
        /// </summary>
        [Persistent("id_urzadzenia")]
        public Instalacja Instalacja {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fInstalacja; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }
        
        public InstalacjaDocelowa InstalacjaDocelowa {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fInstalacjaDocelowa; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(InstalacjaDocelowa), ref fInstalacjaDocelowa, value); }
        }
        
        /// <summary>
        /// Each process code holds at most 10 characters. The Proces alias chooses between this
        /// field and ProcesR.
        /// </summary>
        [Persistent("typ_procesu_d")]
        [Size(10)]
        public string ProcesD {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fProcesD; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(ProcesD), ref fProcesD, value); }
        }
        
        [Persistent("typ_procesu_r")]
        [Size(10)]
        public string ProcesR {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fProcesR; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(ProcesR), ref fProcesR, value); }
        }
        
        public int Flaga {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fFlaga; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }
        
        /// <summary>
        /// ProcesR wins whenever it is non-empty. Examples: ProcesR "A1" and ProcesD "B2" give
        /// "A1"; ProcesR "" or null and ProcesD "B2" give "B2"; both empty or null give ProcesD's
        /// own value. The result is not stored, so changing either field changes Proces at once.
        /// </summary>
        [PersistentAlias("iif(IsNullOrEmpty(ProcesR), ProcesD, ProcesR)")]
        public string Proces {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return (string)EvaluateAlias(nameof(Proces));
            }
        }
        
        /// <summary>
        /// Size(2) limits the column to two characters.
        /// </summary>
        [Size(2)]
        public string Warunek {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fWarunek; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Warunek), ref fWarunek, value); }
        }
        
        /// <summary>
        /// Mapped to column bez_magazynu and read by the SkutekMagazynowy alias, which shows 'Nie'
        /// when this is true.
        /// </summary>
        [Persistent("bez_magazynu")]
        public bool BezMagazynu {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fBezMagazynu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
        }
        
        public bool OdpadyKomunalne {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fOdpadyKomunalne;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(OdpadyKomunalne), ref this.fOdpadyKomunalne, value); }
        }
        
        public int Obszar {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fObszar; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Obszar), ref fObszar, value); }
        }
        
        public StanowiskoRobocze Stanowisko {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fStanowisko; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Stanowisko), ref fStanowisko, value); }
        }
        
        [Size(255)]
        public string SposobZagospodarowania {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fSposobZagospodarowania; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(SposobZagospodarowania), ref fSposobZagospodarowania, value); }
        }
        
        /// <summary>
        /// Stored as plain integers rather than an XPO reference, so no foreign key, lazy loading
        /// or cascade ties this pair to another object.
        /// </summary>
        public int IdDokumentuZrodlowego {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIdDokumentuZrodlowego; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IdDokumentuZrodlowego), ref fIdDokumentuZrodlowego, value); }
        }
        
        public int TypDokumentuZrodlowego {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fTypDokumentuZrodlowego; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(TypDokumentuZrodlowego), ref fTypDokumentuZrodlowego, value); }
        }
        
        /// <summary>
        /// Capped at 20 characters.
        /// </summary>
        [Size(20)]
        public string Jednostka {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fJednostka;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Jednostka), ref this.fJednostka, value); }
        }
        
        /// <summary>
        /// A reference to the branch object, stored alongside the separate Oddzial_UUID string.
        /// Setting one does not update the other.
        /// </summary>
        [DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fOddzial; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }
        
        public bool OdpadyZSEiE {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fOdpadyZSEiE; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(OdpadyZSEiE), ref fOdpadyZSEiE, value); }
        }
        
        public int PrzetwarzanaPozycja {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fPrzetwarzanaPozycja; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PrzetwarzanaPozycja), ref fPrzetwarzanaPozycja, value); }
        }
        
        public bool Zaksiegowano {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fZaksiegowano; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value); }
        }
        
        [Size(255)]
        [DisplayName("Wystawił")]
        public string Wystawil {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fWystawil;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Wystawil), ref this.fWystawil, value); }
        }
        
        /// <summary>
        /// Replacing the whole list goes through SetPropertyValue and raises a change notification.
        /// Adding to or removing from the existing list in place does not, because only the
        /// reference is compared. The list stays null until something assigns it.
        /// </summary>
        [Delayed()]
        [NonPersistent()]
        public List<int> Usuniete {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return usuniete; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Usuniete), ref usuniete, value); }
        }
        
        /// <summary>
        /// Same in-memory rules as Usuniete, but it holds strings. It is null until assigned and is
        /// never saved.
        /// </summary>
        [Delayed()]
        [NonPersistent()]
        public List<string> BDO_Usuniete {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return bDO_Usuniete; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BDO_Usuniete), ref bDO_Usuniete, value); }
        }
        
        /// <summary>
        /// Size(100), the same width as PZOdpady_Pozycja_Odpady_UUID and Oddzial_UUID.
        /// </summary>
        [Size(100)]
        public string PZOdpady_UUID {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fPZOdpady_UUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PZOdpady_UUID), ref fPZOdpady_UUID, value); }
        }
        
        [Size(100)]
        public string PZOdpady_Pozycja_Odpady_UUID {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fPZOdpady_Pozycja_Odpady_UUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PZOdpady_Pozycja_Odpady_UUID), ref fPZOdpady_Pozycja_Odpady_UUID, value); }
        }
        
        [Size(100)]
        public string Oddzial_UUID {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fOddzial_UUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Oddzial_UUID), ref fOddzial_UUID, value); }
        }
        
        /// <summary>
        /// Its caption is "Proces", the same word as the name of the alias property computed from
        /// ProcesD and ProcesR, yet this is a separate stored dictionary reference.
        /// </summary>
        [DisplayName("Proces")]
        public Allemex.Dodatki.Slowniki.Model.Slownik_Dzial DzialProces {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fDzialProces; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(DzialProces), ref fDzialProces, value); }
        }
        
        /// <summary>
        /// A stored decimal. Its setter recomputes no other cost field such as KosztMagazynowy or
        /// Roznica.
        /// </summary>
        [DisplayName("Koszt pracy urządzeń")]
        public decimal KosztPracyUrzadzen {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKosztPracyUrzadzen; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KosztPracyUrzadzen), ref fKosztPracyUrzadzen, value); }
        }
        
        /// <summary>
        /// A stored flag mapped to a column named after the property. Setting it does not change
        /// the Seria, Numer or any other field.
        /// </summary>
        [DisplayName("Archiwalny")]
        public bool Archiwalny {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.fArchiwalny;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                SetPropertyValue(nameof(Archiwalny), ref this.fArchiwalny, value);
            }
        }
    }
}
