namespace Allemex.Odpady
{
    /// <summary>Small conversions the waste windows share.</summary>
    public static class MyFunkcje
    {
        /// <summary>The value's text; empty for null.</summary>
        public static string NullToStr(object Wartosc)
        {
            return Wartosc == null ? "" : Wartosc.ToString();
        }
    }
}
