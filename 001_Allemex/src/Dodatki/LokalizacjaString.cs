namespace Allemex.Dodatki
{
    /// <summary>
    /// Message texts shown to the user and compared by the callers (e.g. KEZSEiE.BDO_PobierzDane
    /// recounts the stock only when the register call answered none of these).
    /// </summary>
    public static class LokalizacjaString
    {
        /// <summary>The register holds no data for the card (or the card has no register number).</summary>
        public const string ZSinBDO_NoBDO2 = "Brak danych w BDO dla tej karty ewidencji.";

        /// <summary>The register could not be reached or answered with an error.</summary>
        public const string ZSinBDO_Blad3 = "Błąd połączenia z BDO: nie pobrano danych.";
    }
}
