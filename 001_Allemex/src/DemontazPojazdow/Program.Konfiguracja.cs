namespace Allemex
{
    public static partial class Program
    {
        /// <summary>The dismantling station's settings the part windows read.</summary>
        public static DemontazPojazdow.KonfiguracjaDemontazu Konfiguracja { get; } = new DemontazPojazdow.KonfiguracjaDemontazu();
    }
}

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Settings of part definitions: internal numbering (on/off and its prefix), the sales category
    /// the two sales variants file parts under, and the VAT rate (percent) between net and gross prices.
    /// </summary>
    public class KonfiguracjaDemontazu
    {
        public bool Producent_SposobGeneracjiNumerówWewnętrznychNumerów { get; set; }
        public string Producent_NumerWewnętrznyPrzedrostek { get; set; } = "";
        public bool ChlpTest { get; set; }
        public bool ChlpBIS { get; set; }
        public string SprzedazPrzedmiotu_Kategoria { get; set; } = "";
        public decimal VatStawka { get; set; } = 23m;
    }
}
