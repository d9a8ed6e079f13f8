// Stand-in for ElzabSoftOmega.iniPlik: reads the program's settings file (Konfiguracja\program.ini beside the program).
using System;
using System.IO;

namespace ElzabSoftOmega
{
    public static class iniPlik
    {
        /// <summary>The key of the section read as true ("1", "true", "tak"), else false; the default when it is absent.</summary>
        public static bool FileIniReadStringToBool(string Sekcja, string Klucz, bool Domyslna)
        {
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfiguracja", "program.ini");
            if (!File.Exists(plik)) return Domyslna;
            string biezaca = null;
            foreach (string l in File.ReadAllLines(plik))
            {
                string w = l.Trim();
                if (w.StartsWith("[") && w.EndsWith("]")) { biezaca = w.Substring(1, w.Length - 2); continue; }
                int r = w.IndexOf('=');
                if (r > 0 && string.Equals(biezaca, Sekcja, StringComparison.OrdinalIgnoreCase) && string.Equals(w.Substring(0, r).Trim(), Klucz, StringComparison.OrdinalIgnoreCase))
                {
                    string v = w.Substring(r + 1).Trim().ToLowerInvariant();
                    return v == "1" || v == "true" || v == "tak";
                }
            }
            return Domyslna;
        }
    }
}
