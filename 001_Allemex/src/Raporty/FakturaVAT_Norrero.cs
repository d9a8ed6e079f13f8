namespace Allemex.Raporty
{
    /// <summary>The invoice printouts' layouts.</summary>
    public static class FakturaVAT
    {
        /// <summary>The "Norrero" layout of the VAT invoice: the invoice printout with the company logo.</summary>
        public class Norrero : Allemex.Faktury.WydrukFVAT_Logo
        {
        }
    }
}
