using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj okresu.
    /// </summary>
    public enum RodzajOkresu
    {
        /// <summary>
        /// Okres miesięczny.
        /// </summary>
		[Description("Miesiąc")]
        Miesiac = 0,
        /// <summary>
        /// Okres kwartalny.
        /// </summary>
		[Description("Kwartał")]
        Kwartal = 1
    }
}
