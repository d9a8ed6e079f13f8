/*
 * Persists one equipment group of a KEZSEiE card as an XPO entity: its codes, masses in megagrams,
 * BDO identifiers, goods for receipts and the child records kept under it. Each stored property
 * writes through SetPropertyValue, so the session sees every change and optimistic locking checks
 * it on commit. The group hangs off one KEZSEiE card through a two-sided association and owns most
 * of its child collections as aggregated, so those children are saved and deleted with it. The
 * component-parts and subordinate-waste-code collections are not aggregated. Oid, KodGrupy and
 * KodOdpadu are not stored; they only reread other values under another name.
 */
namespace Allemex.Odpady.Model
{
    using DevExpress.Xpo;

    /// <summary>
    /// With locking on, XPO keeps a lock field for each row and refuses a commit when another
    /// session changed the same group after it was loaded; XPLiteObject leaves this off unless the
    /// attribute turns it on.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The mass fields are decimal, so sums of megagram weights keep exact decimal fractions:
        /// 0.1 + 0.2 gives exactly 0.3, where double would not.
        /// </summary>
        private decimal fMasa;
        private decimal fMasaOdpadow;
        private decimal fMasaOdpadow_Przekazana;
        private decimal fMasaOdpadow_Wytworzona;
        private decimal fMasaPrzekazana_InnyZaklad;
        private decimal fMasaPrzyjeta;
        private KEZSEiE fKEZSEiE;
        private string fBDO_UUID;
        private int fBDO_NumerGrupy;
        private string fNazwaGrupy;

        /// <summary>
        /// Binds the group to the given session; objects from different sessions cannot be linked
        /// through its references or collections.
        /// </summary>
        public KEZSEiE_GrupaSprzetu(Session session) : base(session)
        {
        }

        /// <summary>
        /// Without a session argument XPO attaches the object to its default session.
        /// </summary>
        public KEZSEiE_GrupaSprzetu()
        {
        }

        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): the group's default and subordinate waste codes.
        private KEZSEiE_GrupaSprzetu_KodOdpadu fDomyslnyKodOdpadu;
        /// <summary>
        /// A plain reference outside the association below, so nothing here requires the default
        /// code to be one of PodrzedneKodOdpadu.
        /// </summary>
        [DisplayName("Domyślny kod odpadu")]
        public KEZSEiE_GrupaSprzetu_KodOdpadu DomyslnyKodOdpadu
        {
            get { return fDomyslnyKodOdpadu; }
            set { SetPropertyValue<KEZSEiE_GrupaSprzetu_KodOdpadu>(nameof(DomyslnyKodOdpadu), ref fDomyslnyKodOdpadu, value); }
        }
        /// <summary>
        /// XPO pairs this collection with the reference on the code class that carries the same
        /// association name; without Aggregated, the codes are not deleted with the group.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu-PodrzedneKodOdpadu")]
        public XPCollection<KEZSEiE_GrupaSprzetu_KodOdpadu> PodrzedneKodOdpadu
        {
            get { return GetCollection<KEZSEiE_GrupaSprzetu_KodOdpadu>(nameof(PodrzedneKodOdpadu)); }
        }
        /// <summary>
        /// Exposes the integer key under the name Oid for callers that expect one; it is
        /// non-persistent, so it gets no column and has no setter.
        /// </summary>
        [NonPersistent]
        public int Oid => Id;

        private string fKod;
        /// <summary>The group's code ("U": transformed; the other codes in GlobalneFunkcje.KodGrupySprzetu*).</summary>
        [DisplayName("Kod"), Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        /// <summary>The group's code, as the equipment documents' register assignment reads it.</summary>
        [NonPersistent]
        public string KodGrupy => Kod;

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the database generate Id, so a new group reads 0 until its first commit.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return this.fId;
            }
            set
            {
                SetPropertyValue(nameof(Id), ref this.fId, value);
            }
        }

        /// <summary>
        /// Setting this reference also places the group in the card's collection of the same
        /// association, so a single assignment keeps both ends in step.
        /// </summary>
        [Association("KEZSEiE-KEZSEiE_GrupaSprzetu"), DisplayName("KEZSEiE")]
        public KEZSEiE KEZSEiE
        {
            get
            {
                return this.fKEZSEiE;
            }
            set
            {
                SetPropertyValue(nameof(KEZSEiE), ref this.fKEZSEiE, value);
            }
        }

        /// <summary>
        /// Sized for 40 characters, which fits a 36-character textual UUID.
        /// </summary>
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get
            {
                return this.fBDO_UUID;
            }
            set
            {
                SetPropertyValue(nameof(BDO_UUID), ref this.fBDO_UUID, value);
            }
        }

        /// <summary>
        /// An int, so a group with no number assigned holds 0.
        /// </summary>
        [DisplayName("BDO_NumerGrupy")]
        public int BDO_NumerGrupy
        {
            get
            {
                return this.fBDO_NumerGrupy;
            }
            set
            {
                SetPropertyValue(nameof(BDO_NumerGrupy), ref this.fBDO_NumerGrupy, value);
            }
        }

        /// <summary>
        /// The column holds at most 20 characters, the same width as Kod.
        /// </summary>
        [DisplayName("Nazwa grupy"), Size(20)]
        public string NazwaGrupy
        {
            get
            {
                return this.fNazwaGrupy;
            }
            set
            {
                SetPropertyValue(nameof(NazwaGrupy), ref this.fNazwaGrupy, value);
            }
        }

        /// <summary>
        /// These masses are stored values: nothing in this class sums the child collections into
        /// them, so they change only when a caller sets them.
        /// </summary>
        [DisplayName("Masa [Mg]")]
        public decimal Masa
        {
            get
            {
                return this.fMasa;
            }
            set
            {
                SetPropertyValue(nameof(Masa), ref this.fMasa, value);
            }
        }

        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get
            {
                return this.fMasaOdpadow;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow), ref this.fMasaOdpadow, value);
            }
        }

        [DisplayName("Masa przyjęta [Mg]")]
        public decimal MasaPrzyjeta
        {
            get
            {
                return this.fMasaPrzyjeta;
            }
            set
            {
                SetPropertyValue(nameof(MasaPrzyjeta), ref this.fMasaPrzyjeta, value);
            }
        }

        [DisplayName("Masa wytworzona [Mg]")]
        public decimal MasaOdpadow_Wytworzona
        {
            get
            {
                return this.fMasaOdpadow_Wytworzona;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Wytworzona), ref this.fMasaOdpadow_Wytworzona, value);
            }
        }

        [DisplayName("Masa przekazana [Mg]")]
        public decimal MasaOdpadow_Przekazana
        {
            get
            {
                return this.fMasaOdpadow_Przekazana;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Przekazana), ref this.fMasaOdpadow_Przekazana, value);
            }
        }

        [DisplayName("Masa przekazana do innego zakładu [Mg]")]
        public decimal MasaPrzekazana_InnyZaklad
        {
            get
            {
                return this.fMasaPrzekazana_InnyZaklad;
            }
            set
            {
                SetPropertyValue(nameof(MasaPrzekazana_InnyZaklad), ref this.fMasaPrzekazana_InnyZaklad, value);
            }
        }

        /// <summary>
        /// Aggregated makes the group own these transfer records: XPO saves them with it and
        /// deletes them when the group is deleted.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu-KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad> PrzekazanieInnyZaklad
        {
            get
            {
                // The literal must equal the property name, because XPO finds the association
                // member by it; renaming the property without the string breaks the lookup.
                return base.GetCollection<KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad>("PrzekazanieInnyZaklad");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu-KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu> PrzetwarzanieSprzetu
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu>("PrzetwarzanieSprzetu");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_PonowneUzycie-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_PonowneUzycie> PonowneUzycie
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_PonowneUzycie>("PonowneUzycie");
            }
        }

        /// <summary>
        /// Unlike the collections around it this one is not aggregated, so component-part records
        /// outlive the group's deletion.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_CzesciSkladowe-KEZSEiE_GrupaSprzetu")]
        public XPCollection<KEZSEiE_GrupaSprzetu_CzesciSkladowe> CzesciSkladowe
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_CzesciSkladowe>("CzesciSkladowe");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_BO-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_BO> Odpady_BilansOtwarcia
        {
            get
            {
                // GetCollection loads the matching rows on first access and then hands back the
                // same collection for this object.
                return base.GetCollection<KEZSEiE_GrupaSprzetu_BO>("Odpady_BilansOtwarcia");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_Wytworzone-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Wytworzone> Odpady_Wytworzone
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_Wytworzone>("Odpady_Wytworzone");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_Przekazane-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Przekazane> Odpady_Przekazane
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_Przekazane>("Odpady_Przekazane");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_Przyjecie-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Przyjecie> PrzyjetySprzet
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_Przyjecie>("PrzyjetySprzet");
            }
        }

        [Association("KEZSEiE_GrupaSprzetu_Przetworzone-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Przetworzone> Odpady_Przetworzone
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_Przetworzone>("Odpady_Przetworzone");
            }
        }

        // What the transfer protocol window (ProtokolPrzekazania_OF_Okno) reads from the group: its
        // goods for the PZ and the automatic flags of its import.
        private Towar fKodTowaruPZ;
        /// <summary>The goods the group's equipment is received under on a PZ.</summary>
        public Towar KodTowaruPZ { get { return fKodTowaruPZ; } set { SetPropertyValue(nameof(KodTowaruPZ), ref fKodTowaruPZ, value); } }
        /// <summary>
        /// The name and PKWiU are stored as the group's own text, independent of whatever
        /// KodTowaruPZ holds.
        /// </summary>
        private string fNazwaTowaruPZ;
        [Size(255)]
        public string NazwaTowaruPZ { get { return fNazwaTowaruPZ; } set { SetPropertyValue(nameof(NazwaTowaruPZ), ref fNazwaTowaruPZ, value); } }
        private string fPKWiU;
        [Size(20)]
        public string PKWiU { get { return fPKWiU; } set { SetPropertyValue(nameof(PKWiU), ref fPKWiU, value); } }
        /// <summary>
        /// Both flags start false for a new group.
        /// </summary>
        private bool fAutomatycznyProtokolZniszczen;
        public bool AutomatycznyProtokolZniszczen { get { return fAutomatycznyProtokolZniszczen; } set { SetPropertyValue(nameof(AutomatycznyProtokolZniszczen), ref fAutomatycznyProtokolZniszczen, value); } }
        private bool fAutomatycznyMaloWartosciowy;
        public bool AutomatycznyMaloWartosciowy { get { return fAutomatycznyMaloWartosciowy; } set { SetPropertyValue(nameof(AutomatycznyMaloWartosciowy), ref fAutomatycznyMaloWartosciowy, value); } }
        private string fMetoda;
        /// <summary>The processing method (R/D code) of the group's equipment.</summary>
        [Size(5)]
        public string Metoda { get { return fMetoda; } set { SetPropertyValue(nameof(Metoda), ref fMetoda, value); } }
        /// <summary>
        /// A second goods reference, separate from KodTowaruPZ; nothing here forces the two to
        /// point at the same goods.
        /// </summary>
        private Towar fTowar;
        public Towar Towar { get { return fTowar; } set { SetPropertyValue(nameof(Towar), ref fTowar, value); } }
        /// <summary>The group's waste code: the code of its card.</summary>
        [NonPersistent]
        public string KodOdpadu => KEZSEiE?.KodOdpadu;
    }
}
