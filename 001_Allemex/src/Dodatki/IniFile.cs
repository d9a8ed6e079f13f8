using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Keys of the shared Settings.ini that the program reads.
    /// </summary>
    public enum EnumIniSection
    {
        AplikacjaIkona,
        AplikacjaIkonaMobilna
    }

    /// <summary>
    /// The kind of device the program works on.
    /// </summary>
    public enum EnumUrzadzenie
    {
        Gniazdo = 1
    }

    /// <summary>
    /// A settings file of "[section]" lines and "key=value" lines.
    /// </summary>
    public class IniFile
    {
        readonly string sciezka;
        // One reader or writer of the settings files at a time, as the system's profile calls are:
        // a write rewrites the whole file.
        static readonly object zamek = new object();

        public IniFile(string Sciezka) { sciezka = Sciezka; }

        /// <summary>
        /// The value of the key named like Klucz, in whichever section holds it; null when absent.
        /// </summary>
        public string Read(EnumIniSection Klucz) => Read(null, Klucz.ToString());

        /// <summary>
        /// The value of a key of a section (any section when Sekcja is null); null when absent.
        /// </summary>
        public string Read(string Sekcja, string Klucz)
        {
            lock (zamek) return Czytaj(Sekcja, Klucz);
        }

        string Czytaj(string Sekcja, string Klucz)
        {
            if (!File.Exists(sciezka)) return null;
            string biezaca = null;
            foreach (var wiersz in File.ReadAllLines(sciezka).Select(l => l.Trim()))
            {
                if (wiersz.StartsWith("[") && wiersz.EndsWith("]")) { biezaca = wiersz.Substring(1, wiersz.Length - 2).Trim(); continue; }
                int rowna = wiersz.IndexOf('=');
                if (rowna <= 0 || wiersz.StartsWith(";")) continue;
                if ((Sekcja == null || string.Equals(biezaca, Sekcja, StringComparison.OrdinalIgnoreCase)) && string.Equals(wiersz.Substring(0, rowna).Trim(), Klucz, StringComparison.OrdinalIgnoreCase))
                    return wiersz.Substring(rowna + 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// Stores the value under the key of the section, adding the section or key when missing.
        /// </summary>
        public void Write(string Sekcja, string Klucz, string Wartosc)
        {
            lock (zamek) Zapisz(Sekcja, Klucz, Wartosc);
        }

        void Zapisz(string Sekcja, string Klucz, string Wartosc)
        {
            var wiersze = File.Exists(sciezka) ? File.ReadAllLines(sciezka).ToList() : new List<string>();
            int poczatek = wiersze.FindIndex(l => string.Equals(l.Trim(), "[" + Sekcja + "]", StringComparison.OrdinalIgnoreCase));
            if (poczatek < 0) { wiersze.Add("[" + Sekcja + "]"); wiersze.Add(Klucz + "=" + Wartosc); }
            else
            {
                int i = poczatek + 1;
                for (; i < wiersze.Count && !wiersze[i].Trim().StartsWith("["); i++)
                {
                    int rowna = wiersze[i].IndexOf('=');
                    if (rowna > 0 && string.Equals(wiersze[i].Substring(0, rowna).Trim(), Klucz, StringComparison.OrdinalIgnoreCase)) { wiersze[i] = Klucz + "=" + Wartosc; break; }
                }
                if (i >= wiersze.Count || wiersze[i].Trim().StartsWith("[")) wiersze.Insert(i, Klucz + "=" + Wartosc);
            }
            string folder = Path.GetDirectoryName(sciezka);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            File.WriteAllLines(sciezka, wiersze);
        }
    }

    /// <summary>
    /// Values of the program's settings files (e.g. Konfiguracja\program.ini).
    /// </summary>
    public static class UstawieniaProgramu
    {
        /// <summary>
        /// The value of a key of a section of the file; an empty text when it is absent.
        /// </summary>
        public static string Pobierz_Dane(string Plik, string Sekcja, string Klucz) => new IniFile(Sciezka(Plik)).Read(Sekcja, Klucz) ?? "";

        public static void Zapisz_Dane(string Plik, string Sekcja, string Klucz, string Wartosc) => new IniFile(Sciezka(Plik)).Write(Sekcja, Klucz, Wartosc);

        static string Sciezka(string Plik) => Plik.Replace('\\', Path.DirectorySeparatorChar);
    }
}
