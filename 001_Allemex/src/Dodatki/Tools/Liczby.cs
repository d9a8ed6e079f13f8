namespace Allemex.Tools
{
    /// <summary>
    /// Amounts in Polish words as documents print them.
    /// </summary>
    public static class Liczby
    {
        /// <summary>Whole złoty in words, e.g. 1234 gives "tysiąc dwieście trzydzieści cztery zł".</summary>
        public static string SlowieZl(int Zlote) => (Zlote < 0 ? "minus " : "") + Allemex.Kasa.xKonwersja.Slownie(System.Math.Abs((long)Zlote)) + " zł";

        /// <summary>Grosze in words, e.g. 57 gives "pięćdziesiąt siedem gr".</summary>
        public static string SlowieGr(int Grosze) => (Grosze < 0 ? "minus " : "") + Allemex.Kasa.xKonwersja.Slownie(System.Math.Abs((long)Grosze)) + " gr";
    }

    /// <summary>
    /// Formats the documents of the waste part share.
    /// </summary>
    public static class Funkcje
    {
        /// <summary>The Polish culture amounts are written in ("1 234,57").</summary>
        public static readonly System.Globalization.CultureInfo cult = new System.Globalization.CultureInfo("pl-PL");
    }
}
