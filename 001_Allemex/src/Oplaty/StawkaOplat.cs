using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    /// <summary>
    /// The fee rates in force for a place or a receiver, read from the stored rainwater rates
    /// (WodyOpadowe_Parking_Stawka) of its session.
    /// </summary>
    public class StawkaOplat
    {
        private readonly Session sesja;

        public StawkaOplat(Session sesja) { this.sesja = sesja; }

        /// <summary>
        /// The rates for the year: a rate stays in force from its RokObowiazywania until a later one;
        /// no rate gives 0.
        /// </summary>
        public StawkaOplat_Rok Rok(int Rok)
        {
            WodyOpadowe_Parking_Stawka stawka = new XPCollection<WodyOpadowe_Parking_Stawka>(sesja)
                .Where(p => p.RokObowiazywania <= Rok).OrderByDescending(p => p.RokObowiazywania).FirstOrDefault();
            return new StawkaOplat_Rok { WodyOpadowe = stawka != null ? stawka.Stawka : 0 };
        }
    }

    public class StawkaOplat_Rok
    {
        public decimal WodyOpadowe { get; set; }
    }
}
