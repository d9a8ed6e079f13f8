using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj płatności.
    /// </summary>
	public enum RodzajPlatnosci
    {
        /// <summary>
        /// Nieodpłatnie
        /// </summary>
		[Description("Bezpłatnie")]
        Nieodplatnie = 0,
        /// <summary>
        /// Odpłatnie
        /// </summary>
		[Description("Odpłatnie")]
        Odplatnie = 1
    }
}
