/*
 * Stores the section XIII recovery-installation table for one place of business through XPO: the
 * owning report, the place and station, an owned list of waste rows and an owned list of
 * installations. The installation class below holds MPD, a back reference to this table row, and
 * both ends share one association name, so setting an installation's MPD puts it into the table's
 * Instalacje. On the table, MPD is an alias for the place of business, while on the installation
 * it is the owning table row.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// Optimistic locking makes a save fail when another session changed this table row after it
    /// was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD : XPLiteObject, IdsObiekt {
        int fId;
        string fUUID;
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD() : base(Session.DefaultSession) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The key is generated on the first save, so it is 0 on a new row.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// This reference pairs with the report's collection through this exact association name.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// This is a plain reference with no association, so the place of business keeps no list of
        /// these tables.
        /// </summary>
        [DisplayName("Miejsce działalności")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// The waste rows are aggregated and are deleted together with the table row.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad> Odpady {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad>(nameof(Odpady)); }
        }

        /// <summary>
        /// The place of business under the name the report's import gives it (MiejsceDzialalnosci),
        /// the register's station and the installations with their waste.
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            // The alias writes through MiejsceDzialalnosci, so the change is recorded under that
            // name and no extra column exists.
            get { return MiejsceDzialalnosci; }
            set { MiejsceDzialalnosci = value; }
        }

        /// <summary>
        /// The station is a plain reference, not part of any association.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        [DevExpress.Xpo.DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// The installations are aggregated, so deleting the table row also deletes them. The list
        /// is filled from installations whose MPD points at this row.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja> Instalacje
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja>(nameof(Instalacje)); }
        }
    }

    /// <summary>
    /// An installation of the place of business in this section XIII table (import from the register).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja : BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja
    {
        /// <summary>
        /// This back reference links the installation to its table row, not to a place of business.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD fMPD;
        /// <summary>
        /// The association name here must match the one on Instalacje for XPO to pair the two ends.
        /// </summary>
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// The installation's entry as it is sent to the register (its Zatwierdzony flag says whether).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja WytworzonyOdzysk => this;

        /// <summary>
        /// XPO builds the installation in the given session through this constructor.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja(Session session) : base(session) { }
        /// <summary>
        /// The parameterless form calls the base's parameterless constructor, not
        /// Session.DefaultSession as the table row does.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD_Instalacja() : base() { }
    }
}
