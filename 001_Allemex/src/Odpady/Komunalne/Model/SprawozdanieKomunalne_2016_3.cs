using System.Linq.Expressions;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 3: two masses per installation and landfill.
    /// </summary>
    public class SprawozdanieKomunalne_2016_3
    {
        public string Instalacja { get; set; }
        /// <summary>
        /// Selective and mixed masses are separate decimals, each defaulting to zero.
        /// </summary>
        public decimal MasaZSelektywnych { get; set; }
        public decimal MasaZeZmieszanych { get; set; }
        public string Skladowisko { get; set; }
    }
}
