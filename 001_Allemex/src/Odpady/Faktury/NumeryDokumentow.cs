using System;
using System.Text.RegularExpressions;

namespace Allemex.Odpady.Faktury
{
    /// <summary>Document numbers in their order: the numeric parts of two numbers compare as numbers, the rest as text ("FV/2/2024" before "FV/10/2024").</summary>
    public static class NumeryDokumentow
    {
        static readonly Regex Czesci = new Regex(@"\d+|\D+");

        public static int Porownaj(object Numer1, object Numer2)
        {
            MatchCollection A = Czesci.Matches(Convert.ToString(Numer1) ?? "");
            MatchCollection B = Czesci.Matches(Convert.ToString(Numer2) ?? "");
            for (int I = 0; I < A.Count && I < B.Count; I++)
            {
                string a = A[I].Value, b = B[I].Value;
                int Wynik = char.IsDigit(a[0]) && char.IsDigit(b[0])
                    ? decimal.Parse(a).CompareTo(decimal.Parse(b))
                    : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                if (Wynik != 0)
                    return Wynik;
            }
            return A.Count.CompareTo(B.Count);
        }
    }
}
