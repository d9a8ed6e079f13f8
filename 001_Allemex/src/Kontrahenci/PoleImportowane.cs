/*
 * Describes one importable field by name and position, and lists the field names that are offered.
 */
using System.Collections.Generic;

namespace Allemex.Kontrahenci
{
    public class PoleImportowane
    {
        public int Kolejnosc { get; set; }

        public string Nazwa { get; set; }

        public bool Szukaj { get; set; } = true;

        public static List<string> DostepnePola()
        {
            return new List<string>()
            {
                "Nazwa",
                "Numer",
            };
        }

        public static int ZnajdzKolejnosc(List<PoleImportowane> Lista, string Nazwa)
        {
            foreach (PoleImportowane Pole in Lista)
            {
                if (Pole.Nazwa == Nazwa)
                    return Pole.Kolejnosc;
            }

            // A name not in the list yields int.MaxValue, above any real position; with duplicate
            // names the first entry wins.
            return int.MaxValue;
        }
    }
}
