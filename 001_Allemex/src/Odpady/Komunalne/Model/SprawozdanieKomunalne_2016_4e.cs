using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 4e; adds Okres as unparsed text.
    /// </summary>
    public class SprawozdanieKomunalne_2016_4e
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string Okres { get; set; }
    }
}
