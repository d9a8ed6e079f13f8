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
        /// Only this reference is tied to the report's collection; deleting the report leaves these
        /// rows alone unless the other end marks the collection as aggregated.
        /// </summary>
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        [DisplayName("Sprawozdanie"), Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>("Sprawozdanie", ref fSprawozdanie, value); }

        }

        /// <summary>
        /// This is a plain reference with no association, so the site record has no collection
        /// pointing back here and removing the site does not touch these rows.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>("MiejsceDzialalnosci", ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// Aggregated makes the waste lines belong to this site entry: deleting the entry deletes
        /// its lines, and saving it saves them with it.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad> Odpady { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad>("Odpady"); } }

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {  }
    }
}
