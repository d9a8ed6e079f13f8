using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Typ zapisu operacji dla kontenera GMU i transportu.
    /// </summary>
    public enum Kontener_TypOperacji
    {
        /// <summary>
        /// Wystawienie kontenera na miejsce.
        /// </summary>
        [Description("Wstawienie")]
        Wystawienie = 0,
        /// <summary>
        /// Odebranie kontenera od lokalizacji.
        /// </summary>
        Odebranie = 1,
        /// <summary>
        /// Ważenie kontenera.
        /// </summary>
        [Description("Ważenie")]
        Wazenie = 2
    }
}
