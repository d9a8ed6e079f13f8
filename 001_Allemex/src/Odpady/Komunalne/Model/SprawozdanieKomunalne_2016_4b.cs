using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 4b; adds Okres to the 4a shape.
    /// </summary>
    public class SprawozdanieKomunalne_2016_4b
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string Okres { get; set; }
    }
}
