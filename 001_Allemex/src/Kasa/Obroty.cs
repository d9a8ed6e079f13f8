using System.Collections.Generic;
using System.Linq;

namespace Allemex.Kasa
{
    /// <summary>
    /// How the cash windows compare document numbers when sorting: by the number without its
    /// leading prefix and, with Sortuj_NrPaliwowe on, by its digits only (fuel card numbers).
    /// </summary>
    public static class Obroty
    {
        /// <summary>Sort fuel card numbers by their digits (off unless set).</summary>
        public static bool Sortuj_NrPaliwowe { get; set; }

        /// <summary>The number without the letters and separators before its first digit: "KP/0012/2024" gives "0012/2024".</summary>
        public static string NumerBez(string Numer)
        {
            if (Numer == null)
                return "";
            int i = 0;
            while (i < Numer.Length && !char.IsDigit(Numer[i]))
                i++;
            return Numer.Substring(i);
        }

        /// <summary>A fuel card number shortened to its digits without leading zeros: "0012/2024" gives "122024".</summary>
        public static string Sortuj_NrPaliwowe_Skroc(string Numer)
        {
            string cyfry = new string((Numer ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
            return cyfry;
        }
    }

    /// <summary>Searches of cash entries waiting to be run, with the time each was asked for.</summary>
    public static class Szukaj
    {
        public static readonly Queue<System.DateTime> Kolejka = new Queue<System.DateTime>();

        /// <summary>Clears the waiting searches, so the report is built afresh.</summary>
        public static void Czas_Kolejka()
        {
            Kolejka.Clear();
        }
    }
}
