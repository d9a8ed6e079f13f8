using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>The texts of the messages, by key.</summary>
    public static class SlownikJezykowy
    {
        private static readonly Dictionary<string, string> Slowa = new Dictionary<string, string>
        {
            { "eksport_alert_1", "Nie można utworzyć pliku eksportu: wszystkie nazwy plików na dziś są zajęte." },
        };

        /// <summary>The text under the key, or the key itself when there is none.</summary>
        public static string GetSlowo(string Klucz)
        {
            string xSlowo;
            return Slowa.TryGetValue(Klucz, out xSlowo) ? xSlowo : Klucz;
        }
    }
}
