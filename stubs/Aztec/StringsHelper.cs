// Stand-in for Aztec.StringsHelper: text extensions the program calls, doing their work.
namespace Aztec.StringsHelper
{
    public static class TekstRozszerzenia
    {
        /// <summary>Whether the text contains the given text.</summary>
        public static bool TextZawieraTekst(this string tekst, string szukany) => tekst != null && tekst.Contains(szukany);

        /// <summary>The text between the first occurrence of poczatek and the next occurrence of koniec after it (to the end when koniec does not follow).</summary>
        public static string WezMiędzy(this string tekst, string poczatek, string koniec)
        {
            int od = tekst.IndexOf(poczatek);
            if (od < 0) return tekst;
            od += poczatek.Length;
            int @do = tekst.IndexOf(koniec, od);
            return @do < 0 ? tekst.Substring(od) : tekst.Substring(od, @do - od);
        }

        /// <summary>The text after the first occurrence of poczatek (the whole text when it does not occur).</summary>
        public static string WezOd(this string tekst, string poczatek)
        {
            int od = tekst.IndexOf(poczatek);
            return od < 0 ? tekst : tekst.Substring(od + poczatek.Length);
        }
    }
}
