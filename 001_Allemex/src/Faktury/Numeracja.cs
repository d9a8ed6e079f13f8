using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Document numbers given out while the program runs: a number is reserved once given, and a
    /// number is put into its standard form (no blanks, no doubled or trailing separators).
    /// </summary>
    public static class Numeracja
    {
        private static readonly HashSet<string> zarezerwowane = new HashSet<string>();

        /// <summary>Reserves the number; false when it was already reserved.</summary>
        public static bool Rezerwuj(string Numer)
        {
            if (string.IsNullOrEmpty(Numer))
                return false;
            lock (zarezerwowane)
                return zarezerwowane.Add(Numer);
        }

        public static bool CzyZarezerwowany(string Numer)
        {
            lock (zarezerwowane)
                return Numer != null && zarezerwowane.Contains(Numer);
        }

        /// <summary>Puts the number into its standard form; with Wielkie its letters become capitals.</summary>
        public static void Popraw(ref string Numer, bool Wielkie)
        {
            if (Numer == null)
                return;
            string numer = Numer.Replace(" ", "");
            while (numer.Contains("//"))
                numer = numer.Replace("//", "/");
            numer = numer.Trim('/');
            Numer = Wielkie ? numer.ToUpperInvariant() : numer;
        }
    }
}
