using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// A kind of waste of section VIII (a dismantling station's report): the part it is named by.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Slownik_RodzajOdpadu_Dzial_VIII : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        [DevExpress.Xpo.DisplayName("Czesc")]
        [Size(255)]
        public string Czesc { get => fCzesc; set => SetPropertyValue<string>(nameof(Czesc), ref fCzesc, value); }
        string fCzesc;

        public BDO_Slownik_RodzajOdpadu_Dzial_VIII(Session session) : base(session) { }
        public BDO_Slownik_RodzajOdpadu_Dzial_VIII() : base() { }
    }
}
