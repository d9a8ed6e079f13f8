using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 2A; properties are plain auto-properties with no validation, so strings
    /// may be null.
    /// </summary>
    public class SprawozdanieKomunalne_2016_2A
    {
        public string Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
    }
}
