/*
 * Holds one opening-balance waste entry of an equipment group: a waste code, its mass in
 * megagrams, a UUID, and the flags KodOdpadu_Ex and ZamianaNaBezpieczny, each with a description.
 * Grupa pairs with the group's Odpady_BilansOtwarcia collection through the shared association
 * name. Because that collection is aggregated, these rows are saved and deleted together with
 * their group.
 */
namespace Allemex.Odpady.Model
{
    using Allemex.Dodatki.Model;
    using DevExpress.Xpo;

    /// <summary>
    /// Optimistic locking refuses a commit when another session changed the same entry after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_BO : XPLiteObject, IdsObiekt
    {
        private int fId;
        private string fUUID;
        private KEZSEiE_GrupaSprzetu fGrupa;
        private xKodOdpadu fKodOdpadu;
        private decimal fMasaOdpadow;
        private bool fKodOdpadu_Ex;
        private string fKodOdpadu_Ex_Opis;
        private bool fZamianaNaBezpieczny;
        private string fZamianaNaBezpieczny_Opis;

        /// <summary>
        /// Binds the entry to the given session, which must be the group's session for the Grupa
        /// link to work.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_BO(Session session) : base(session)
        {
        }

        public KEZSEiE_GrupaSprzetu_BO()
        {
        }

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the database generate Id on the first commit.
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

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get
            {
                return this.fUUID;
            }
            set
            {
            }
        }

        /// <summary>
        /// The association name must match the one on KEZSEiE_GrupaSprzetu.Odpady_BilansOtwarcia
        /// exactly, or XPO cannot pair the two ends.
        /// </summary>
        [DisplayName("Grupa"), Association("KEZSEiE_GrupaSprzetu_BO-KEZSEiE_GrupaSprzetu")]
        public KEZSEiE_GrupaSprzetu Grupa
        {
            get
            {
                return this.fGrupa;
            }
            set
            {
            }
        }

        [DisplayName("KodOdpadu")]
        public xKodOdpadu KodOdpadu
        {
            get
            {
                return this.fKodOdpadu;
            }
            set
            {
            }
        }

        /// <summary>
        /// Decimal keeps megagram fractions exact.
        /// </summary>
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

        [DisplayName("KodOdpadu_Ex")]
        public bool KodOdpadu_Ex
        {
            get
            {
                return this.fKodOdpadu_Ex;
            }
            set
            {
            }
        }

        [DisplayName("KodOdpadu_Ex_Opis")]
        public string KodOdpadu_Ex_Opis
        {
            get
            {
                return this.fKodOdpadu_Ex_Opis;
            }
            set
            {
            }
        }

        [DisplayName("ZamianaNaBezpieczny")]
        public bool ZamianaNaBezpieczny
        {
            get
            {
                return this.fZamianaNaBezpieczny;
            }
            set
            {
            }
        }

        [DisplayName("ZamianaNaBezpieczny_Opis")]
        public string ZamianaNaBezpieczny_Opis
        {
            get
            {
                return this.fZamianaNaBezpieczny_Opis;
            }
            set
            {
            }
        }
    }
}
