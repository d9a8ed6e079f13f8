using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 4a: code, type and mass only.
    /// </summary>
    public class SprawozdanieKomunalne_2016_4a
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
    }
}
