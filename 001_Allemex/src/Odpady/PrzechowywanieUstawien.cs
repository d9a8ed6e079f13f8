using System;
using System.Globalization;

namespace Allemex.Odpady
{
    /// <summary>Window settings kept in the program's settings file (program.ini), read back as the type of their default.</summary>
    public static class PrzechowywanieUstawien
    {
        /// <summary>The value of the key of the section, as the default's type (date, enum, number, text); the default when absent or unreadable.</summary>
        public static object OdczytajPlikUstawien(string Sekcja, string Klucz, object Domyslna)
        {
            string tekst = Program.plikIni.ReadValue(Sekcja, Klucz);
            if (string.IsNullOrEmpty(tekst)) return Domyslna;
            if (Domyslna == null) return tekst;
            try
            {
                Type typ = Domyslna.GetType();
                if (typ.IsEnum) return Enum.Parse(typ, tekst);
                return Convert.ChangeType(tekst, typ, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
            {
                return Domyslna;
            }
        }

        /// <summary>Stores the value under the key of the section.</summary>
        public static void ZapiszPlikUstawien(string Klucz, object Wartosc, string Sekcja)
        {
            Program.plikIni.WriteValue(Sekcja, Klucz, Convert.ToString(Wartosc is DateTime data ? data.ToString("s") : Wartosc, CultureInfo.InvariantCulture));
        }
    }
}
