using System;
using System.Collections.Generic;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Address-format parameters of the contractor texts: the program's language (0 Polish, 1 Estonian,
    /// 5 a language with the Estonian order, others the German order), the parameter codes whose text
    /// must be inflected and the layouts whose order is swapped. The program speaks Polish and sets none.
    /// </summary>
    public static class NazwaParametru
    {
        public static int Jezyk { get; set; }

        public static HashSet<string> Odmieniane { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static HashSet<string> ZmienionaKolejnosc { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static int Lang()
        {
            return Jezyk;
        }

        public static bool NalezyOdmienic(string Kod)
        {
            return Kod != null && Odmieniane.Contains(Kod);
        }

        public static bool NalezyZminicKolejnosc(string Uklad)
        {
            return Uklad != null && ZmienionaKolejnosc.Contains(Uklad);
        }
    }

    /// <summary>A phone or fax number of a contractor; NumeryTelFax holds those read last.</summary>
    public class ListaKontaktow
    {
        public ListaKontaktow(string Numer)
        {
            this.Numer = Numer;
        }

        public string Numer { get; set; }

        public static List<ListaKontaktow> NumeryTelFax { get; set; } = new List<ListaKontaktow>();

        public override string ToString()
        {
            return Numer;
        }
    }

    /// <summary>SQL connection strings of the program's databases, named after the client ("FK", "BD").</summary>
    public static class Baza
    {
        public static string wPolaczenia(string Klient)
        {
            return Allemex.Dodatki.BazaDanychPolaczenie.UtworzPolaczenie(Klient).ConnectionString;
        }
    }
}
