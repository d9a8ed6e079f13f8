using System;
using System.Collections.Generic;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// Named switches of the PPS_2 documents (e.g. "P2_BezAgregacji": one summary row per item);
    /// a switch is off until it is set.
    /// </summary>
    public static class FlagiXAF
    {
        static readonly HashSet<string> Ustawione = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static bool IsSet(string Nazwa)
        {
            lock (Ustawione) return Nazwa != null && Ustawione.Contains(Nazwa);
        }

        public static void Set(string Nazwa, bool Wartosc)
        {
            lock (Ustawione) { if (Wartosc) Ustawione.Add(Nazwa); else Ustawione.Remove(Nazwa); }
        }
    }
}
