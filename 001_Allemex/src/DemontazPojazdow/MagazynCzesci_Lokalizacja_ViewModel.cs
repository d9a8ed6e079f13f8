using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A place chosen in the parts warehouse tree: the shelf (rack) identifier, the level of the
    /// tree the choice was made at, and the session the warehouse is read in.
    /// </summary>
    public class MagazynCzesci_Lokalizacja_ViewModel
    {
        /// <summary>The tree's levels, from the whole rack down to one shelf level.</summary>
        public enum TypLokalizacji
        {
            Regal_Segment_Kondygnacja = 0,
            Regal_Segment = 1,
            Regal = 2,
            Kondygnacja = 3
        }

        public int Identyfikator { get; set; }
        public TypLokalizacji Typ { get; set; }
        public Session Sesja { get; set; }
    }
}
