using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Record card of municipal sewage sludge (KEOS): its monthly entries, its entries of sludge
    /// used on land and the laboratory tests of the sludge.
    /// </summary>
    [OptimisticLocking(true)]
    public partial class KEOS : XPLiteObject
    {
        public KEOS() : base() { }
        public KEOS(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        [Association("KEOS-KEOS_Pozycja"), Aggregated]
        public XPCollection<KEOS_Pozycja> Pozycje { get { return GetCollection<KEOS_Pozycja>("Pozycje"); } }

        [Association("KEOS-KEOS_Badanie"), Aggregated]
        public XPCollection<KEOS_Badanie> Badania { get { return GetCollection<KEOS_Badanie>("Badania"); } }

        Allemex.Kontrahenci.xKontrahent fPosiadacz;
        /// <summary>The holder of the waste the card records.</summary>
        public Allemex.Kontrahenci.xKontrahent Posiadacz { get { return fPosiadacz; } set { SetPropertyValue("Posiadacz", ref fPosiadacz, value); } }
    }
}
