using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Kierunek operacji płatności.
    /// </summary>
    public enum KierunekPlatnosci
    {
        /// <summary>
        /// Wpłata
        /// </summary>
		[Description("Wpłata")]
        Wplata,
        /// <summary>
        /// Wypłata
        /// </summary>
		[Description("Wypłata")]
        Wyplata
    }
}
