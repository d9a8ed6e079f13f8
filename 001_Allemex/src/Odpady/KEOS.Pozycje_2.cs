using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class KEOS
    {
        /// <summary>The card's entries of sludge produced and used on land.</summary>
        [Association("KEOS-KEOS_Pozycja_2"), Aggregated]
        public XPCollection<KEOS_Pozycja_2> Pozycje_2 { get { return GetCollection<KEOS_Pozycja_2>("Pozycje_2"); } }
    }
}
