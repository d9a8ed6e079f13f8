using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// Optimistic locking guards this site row against concurrent edits.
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
        /// Association name must stay identical on the report side, or XPO cannot pair this
        /// reference with the report's collection.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// Plain reference without an association, so deleting this row never deletes the site.
        /// </summary>
        [DisplayName("Miejsce działalności")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// Aggregated: the recovery waste rows are owned and are deleted together with this site
        /// row.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad> Odpady {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad>(nameof(Odpady)); }
        }
    }
}
