using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 4d, same fields as 4a.
    /// </summary>
    public class SprawozdanieKomunalne_2016_4d
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
    }
}
