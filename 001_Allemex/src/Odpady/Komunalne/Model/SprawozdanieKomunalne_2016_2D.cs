using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 2D; carries no installation or management method.
    /// </summary>
    public class SprawozdanieKomunalne_2016_2D
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
    }
}
