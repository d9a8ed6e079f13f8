// Stand-in for ElzabSoftOmega.Parametr: named settings of the maker's library, held for the run of the program.
using System.Collections.Generic;

namespace ElzabSoftOmega
{
    public static class Parametr
    {
        static readonly Dictionary<string, string> wartosci = new Dictionary<string, string>();

        /// <summary>The stored text of the setting, else the default.</summary>
        public static string Pobierz(string nazwa, string domyslna)
        {
            lock (wartosci) return wartosci.TryGetValue(nazwa, out var w) ? w : domyslna;
        }

        /// <summary>The stored setting read as true/false, else the default.</summary>
        public static bool Pobierz(string nazwa, bool domyslna)
        {
            return bool.TryParse(Pobierz(nazwa, (string)null), out var w) ? w : domyslna;
        }

        public static void Zapisz(string nazwa, string wartosc)
        {
            lock (wartosci) wartosci[nazwa] = wartosc;
        }
    }
}
