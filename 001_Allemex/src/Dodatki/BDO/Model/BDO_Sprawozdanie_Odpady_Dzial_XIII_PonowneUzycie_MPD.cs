/*
 * Models the section XIII reuse part of the waste report as an XPO object tree. A
 * place-of-business row sits under the report, with its installations below it and the wastes made
 * in each installation below those; a separate list of waste rows also hangs directly under the
 * place of business. Parents and children are linked by named associations marked Aggregated, so
 * children are saved and deleted with their parent. An abstract non-persistent base holds the
 * installation link and the approval flag, and XPO stores those fields in the table of each
 * concrete subclass.
 */
namespace Allemex.Dodatki.BDO.Model
{
    using System.ComponentModel;
    using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Allemex.Dodatki.Model;

    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// The store generates the key on first save, so Id is 0 on an uncommitted row.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// This is the child end of the report's collection, paired by the exact Association
        /// string. Assigning a report here adds the row to that report's list.
        /// </summary>
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        [DisplayName("Sprawozdanie"), Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>("Sprawozdanie", ref fSprawozdanie, value); }

        }

        /// <summary>
        /// MiejsceDzialalnosci has no Association, so it is a one-way reference. The referenced
        /// place of business gets no collection of these rows.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>("MiejsceDzialalnosci", ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// Aggregated makes the waste rows owned by this row: deleting it deletes them too. Each
        /// child's MiejsceDzialalnosci is the other end of this association.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad> Odpady { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad>("Odpady"); } }

        /// <summary>
        /// AfterConstruction is empty, so a new row has no report, no place of business and empty
        /// collections until they are filled.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {  }

        /// <summary>
        /// The place of business under the name the report's import gives it (MiejsceDzialalnosci),
        /// the register's station and the installations with their waste.
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            // MPD reads and writes MiejsceDzialalnosci directly. A change made through MPD is
            // therefore tracked and saved under that column, and the two names can never disagree.
            get { return MiejsceDzialalnosci; }
            set { MiejsceDzialalnosci = value; }
        }

        /// <summary>
        /// Stacja is a one-way reference with no Association, so the station keeps no list of these
        /// rows.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        [DevExpress.Xpo.DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// Each installation's MPD property is the other end of this association. Being Aggregated,
        /// the installations and, through them, their made wastes are deleted with this row.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja> Instalacje
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja>(nameof(Instalacje)); }
        }
    }

    /// <summary>
    /// An installation of a place of business in a section XIII table of the waste report: the
    /// section VI installation it is, its data, and whether it is approved for the next send.
    /// </summary>
    [NonPersistent]
    public abstract class BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja : BDO_Sprawozdanie_Odpady_ObiektBDO
    {

        /// <summary>
        /// Instalacja links to the section VI installation this entry stands for. Because the class
        /// is non-persistent, the column lands in each subclass's table.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja fInstalacja;
        [DisplayName("Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(nameof(Instalacja), ref fInstalacja, value); }
        }

        /// <summary>
        /// DaneInstalacji is computed on every read and is not stored. It is null whenever
        /// Instalacja is null.
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja DaneInstalacji => Instalacja?.DaneInstalacji;

        /// <summary>
        /// Zatwierdzony starts false on a new row. Nothing in these classes sets it, so approval
        /// happens only when a caller assigns it.
        /// </summary>
        bool fZatwierdzony;
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue<bool>(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        }

        /// <summary>
        /// The constructors are protected because the class is abstract, so only subclasses create
        /// instances.
        /// </summary>
        protected BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja(Session session) : base(session) { }
        protected BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja() : base() { }

    }

    /// <summary>
    /// An installation of the place of business in this section XIII table (import from the register).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja : BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja
    {
        /// <summary>
        /// This is the child end of the place of business's Instalacje collection. Assigning an MPD
        /// row here puts the installation into that row's list.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD fMPD;
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// Wytworzony is the owned list of wastes made in this installation. Each item's MPD points
        /// back here, and the items are deleted with the installation.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie> Wytworzony
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie>(nameof(Wytworzony)); }
        }

        /// <summary>
        /// The installation's entry as it is sent to the register (its Zatwierdzony flag says whether).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja WytworzonyPonowneUzycie => this;

        /// <summary>
        /// The parameterless constructor defers to the base constructor, so the session a new
        /// installation uses is decided there.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja() : base() { }
    }

    /// <summary>
    /// A waste made in an installation by preparing waste for reuse (section XIII, import from the
    /// register): the waste (or its other name), its mass and the masses declared and reported.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie : BDO_Sprawozdanie_Odpady_Dzial_XIII_Odpad_Masy, IdsObiekt
    {
        /// <summary>
        /// This class declares its own generated key and UUID. Id is 0 until the first commit, and
        /// UUID stays null until assigned.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// MPD here refers to the owning installation, not to a place of business. It is the child
        /// end of the installation's Wytworzony collection.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja fMPD;
        [DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD_Instalacja>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// Masa is the mass made for this waste. It is a decimal that starts at 0 on a new row.
        /// </summary>
        decimal fMasa;
        [DisplayName("Masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie() : base() { }
    }
}
