using System;
using System.Text.RegularExpressions;

namespace Allemex.Raporty
{
    /// <summary>Orders of documents as the report lists show them.</summary>
    public static class Porownanie
    {
        /// <summary>
        /// Earlier date first; on the same date by number, its figures compared as numbers
        /// (PD/UKS/2/2026 before PD/UKS/10/2026); a missing number comes first.
        /// </summary>
        public static int PorownanieDatIDokumentow(DateTime Data1, string Numer1, DateTime Data2, string Numer2)
        {
            int wynik = Data1.CompareTo(Data2);
            if (wynik != 0)
                return wynik;
            string[] czesci1 = Regex.Split(Numer1 ?? "", @"(\d+)");
            string[] czesci2 = Regex.Split(Numer2 ?? "", @"(\d+)");
            for (int i = 0; i < Math.Min(czesci1.Length, czesci2.Length); i++)
            {
                // Split keeps the figures at odd places.
                wynik = i % 2 == 1
                    ? decimal.Parse(czesci1[i]).CompareTo(decimal.Parse(czesci2[i]))
                    : string.Compare(czesci1[i], czesci2[i], StringComparison.CurrentCulture);
                if (wynik != 0)
                    return wynik;
            }
            return czesci1.Length.CompareTo(czesci2.Length);
        }
    }
}
