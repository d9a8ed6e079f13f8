using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 2C, same shape as 2A but a separate type.
    /// </summary>
    public class SprawozdanieKomunalne_2016_2C
    {
        public string Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
    }
}
