/*
 * Models a section XIII place-of-business entry with XPO, keyed by a generated Id and tied to a
 * report through the Sprawozdanie association. Waste rows attach at two levels: directly through
 * Odpady, or under an installation in Instalacje, which carries its own Odpady. Each of these
 * collections is aggregated, so its items are saved and deleted together with their owner. MPD and
 * MiejsceDzialalnosci are two names for one stored reference.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD : XPLiteObject, IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        /// <summary>
        /// No Association attribute, so this is a one-way reference that XPO does not pair with any
        /// collection.
        /// </summary>
        [DisplayName("MiejsceDzialalnosci")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        /// <summary>
        /// Setting this adds the entry to the report's collection on the same association name, and
        /// XPO keeps both ends in step.
        /// </summary>
        [DisplayName("Sprawozdanie")]
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// These waste rows hang directly on the place of business. Installation-level waste goes
        /// through a different association, so a row in one collection does not appear in the
        /// other.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad")]
        [Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad> Odpady { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad>(nameof(Odpady)); } }

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD() : base() { }
        /// <summary>
        /// Called only for new objects; it sets no defaults, so Stacja, Sprawozdanie and
        /// MiejsceDzialalnosci start as null.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The place of business under the name the report's import gives it (MiejsceDzialalnosci),
        /// the register's station and the installations with their waste.
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            // Not stored: reads and writes MiejsceDzialalnosci. For example, after entry.MPD = m,
            // entry.MiejsceDzialalnosci is m.
            get { return MiejsceDzialalnosci; }
            set { MiejsceDzialalnosci = value; }
        }

        BDO_StacjaDemontazu_Stacja fStacja;
        /// <summary>
        /// A plain reference with no association, so it has no back collection.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// Aggregated: deleting the place of business also deletes its installations and, through
        /// their aggregated Odpady, their waste rows.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja> Instalacje
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja>(nameof(Instalacje)); }
        }
    }

    /// <summary>
    /// An installation of the place of business in this section XIII table (import from the register).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja : BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja
    {
        BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD fMPD;
        /// <summary>
        /// Uses the same association string as Instalacje on the place-of-business class, so
        /// setting MPD puts the installation into that MPD's Instalacje. Renaming only one end
        /// breaks the pairing.
        /// </summary>
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// Each installation owns its own waste rows, which are deleted with it because the
        /// collection is aggregated.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad> Odpady
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_Odpad>(nameof(Odpady)); }
        }

        /// <summary>
        /// The installation's entry as it is sent to the register (its Zatwierdzony flag says whether).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja Wytworzony => this;

        /// <summary>
        /// These constructors only pass through to the base class, which holds the installation's
        /// other persisted members.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja() : base() { }
    }
}
