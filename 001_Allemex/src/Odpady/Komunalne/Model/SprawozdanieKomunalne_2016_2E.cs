using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 2E; like 2A plus Okres, the reporting period.
    /// </summary>
    public class SprawozdanieKomunalne_2016_2E
    {
        public string Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
        /// <summary>
        /// Free text, not parsed into a date anywhere here.
        /// </summary>
        public string Okres { get; set; }
    }
}
