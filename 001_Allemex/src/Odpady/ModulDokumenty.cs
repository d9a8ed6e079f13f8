using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the document series share when they build a number: the year and month of the issue
    /// date and the number padded with zeros ("007"), unless NieUzupelniacZerami is set.
    /// </summary>
    public static class ModulDokumenty
    {
        /// <summary>True: numbers are written as they are (7), not padded (007).</summary>
        public static bool NieUzupelniacZerami { get; set; }

        /// <summary>The number padded on the left with zeros to the given width, e.g. (7, 3) gives "007".</summary>
        public static string DodajZera(int Liczba, int Dlugosc) => Liczba.ToString().PadLeft(Dlugosc, '0');

        public static int PobierzRok(DateTime Data) => Data.Year;

        public static int PobierzMiesiac(DateTime Data) => Data.Month;
    }
}
