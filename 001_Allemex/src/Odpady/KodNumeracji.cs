namespace Allemex.Odpady
{
    /// <summary>
    /// The numbering kinds a waste document series stores as a plain int (TypNumeracji):
    /// 1 numbers within the year, 2 within the month.
    /// </summary>
    public static class KodNumeracji
    {
        public const int Roczna = 1;
        public const int Miesieczna = 2;

        /// <summary>The name of the numbering kind shown in the series list; empty for any other value.</summary>
        public static string SlownikOpis(int Kod)
        {
            switch (Kod)
            {
                case Roczna: return "Roczna";
                case Miesieczna: return "Miesięczna";
                default: return "";
            }
        }
    }
}
