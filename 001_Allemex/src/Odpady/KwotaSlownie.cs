namespace Allemex.Odpady
{
    /// <summary>Amounts in words as the waste documents print them.</summary>
    public static class KwotaSlownie
    {
        /// <summary>
        /// The amount in Polish words with its currency and the grosze as a fraction: 12.50 with
        /// "zł" gives "dwanaście zł 50/100".
        /// </summary>
        public static string NaSlowa(this decimal Kwota, string Waluta)
        {
            long zlote = (long)decimal.Truncate(Kwota);
            int grosze = (int)System.Math.Abs((Kwota - zlote) * 100);
            return Allemex.Kasa.xKonwersja.Slownie(zlote) + " " + Waluta + " " + grosze.ToString("00") + "/100";
        }
    }
}
