using System.Globalization;

namespace Allemex.Faktury
{
    /// <summary>
    /// The invoice settings of this workstation, kept in its parameter file
    /// (Raporty.Komendy.WczytajParametr). The default given is returned when the setting is
    /// missing or does not read as the default's type.
    /// </summary>
    public static class Parametr
    {
        public static string Pobierz(string Nazwa, string Domyslna)
        {
            return Allemex.Raporty.Komendy.WczytajParametr(Nazwa, Domyslna);
        }

        public static bool Pobierz(string Nazwa, bool Domyslna)
        {
            bool wartosc;
            return bool.TryParse(Pobierz(Nazwa, (string)null), out wartosc) ? wartosc : Domyslna;
        }

        public static int Pobierz(string Nazwa, int Domyslna)
        {
            int wartosc;
            return int.TryParse(Pobierz(Nazwa, (string)null), NumberStyles.Integer, CultureInfo.InvariantCulture, out wartosc) ? wartosc : Domyslna;
        }
    }
}
