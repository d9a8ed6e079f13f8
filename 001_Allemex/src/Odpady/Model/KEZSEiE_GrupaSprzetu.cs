namespace Allemex.Odpady.Model
{
    using DevExpress.Xpo;

    /// <summary>
    /// Optimistic locking makes XPO check a lock field on save, so a concurrent edit of the same
    /// group fails rather than silently overwriting the other change.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu : XPLiteObject
    {
        private int fId;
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
        /// XPO uses this constructor when loading or creating the object in a specific session.
        /// </summary>
        public KEZSEiE_GrupaSprzetu(Session session) : base(session)
        {
        }

        /// <summary>
        /// The parameterless constructor binds to XPO's default session, so objects made this way
        /// are not in the caller's unit of work.
        /// </summary>
        public KEZSEiE_GrupaSprzetu()
        {
        }

        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): the group's default and subordinate waste codes.
        private KEZSEiE_GrupaSprzetu_KodOdpadu fDomyslnyKodOdpadu;
        [DisplayName("Domyślny kod odpadu")]
        public KEZSEiE_GrupaSprzetu_KodOdpadu DomyslnyKodOdpadu
        {
            get { return fDomyslnyKodOdpadu; }
            set { SetPropertyValue<KEZSEiE_GrupaSprzetu_KodOdpadu>(nameof(DomyslnyKodOdpadu), ref fDomyslnyKodOdpadu, value); }
        }
        [Association("KEZSEiE_GrupaSprzetu-PodrzedneKodOdpadu")]
        public XPCollection<KEZSEiE_GrupaSprzetu_KodOdpadu> PodrzedneKodOdpadu
        {
            get { return GetCollection<KEZSEiE_GrupaSprzetu_KodOdpadu>(nameof(PodrzedneKodOdpadu)); }
        }
        [NonPersistent]
        public int Oid => Id;

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the database generate the value, so it is 0 until the object is first
        /// saved.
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
            }
        }

        /// <summary>
        /// The association name must match the string on the collection side in KEZSEiE; a mismatch
        /// breaks the relation at runtime.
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
            }
        }

        /// <summary>
        /// Size(40) caps the column at 40 characters, which is enough for a 36-character hyphenated
        /// UUID.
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
            }
        }

        [DisplayName("BDO_NumerGrupy")]
        public int BDO_NumerGrupy
        {
            get
            {
                return this.fBDO_NumerGrupy;
            }
            set
            {
            }
        }

        /// <summary>
        /// The column holds at most 20 characters, so longer group names will not fit.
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
            }
        }

        /// <summary>
        /// All masses in this class are in megagrams (Mg), as the display names state. Decimal
        /// keeps sums such as 0.1 + 0.2 exactly equal to 0.3.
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
            }
        }

        /// <summary>
        /// Aggregated makes these children part of the group, so deleting the group deletes them
        /// too. The same holds for every collection here marked Aggregated.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu-KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad> PrzekazanieInnyZaklad
        {
            get
            {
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
        /// This association has no Aggregated attribute, so component-part rows are not deleted
        /// with the group and keep a reference to it.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_CzesciSkladowe-KEZSEiE_GrupaSprzetu")]
        public XPCollection<KEZSEiE_GrupaSprzetu_CzesciSkladowe> CzesciSkladowe
        {
            get
            {
                return base.GetCollection<KEZSEiE_GrupaSprzetu_CzesciSkladowe>("CzesciSkladowe");
            }
        }

        /// <summary>
        /// The pairing string must match the one on KEZSEiE_GrupaSprzetu_BO.Grupa exactly. Note
        /// that its order differs from the first two associations in this class.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_BO-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_BO> Odpady_BilansOtwarcia
        {
            get
            {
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
    }
}
