namespace Allemex.Raporty
{
    /// <summary>
    /// The period of the last generated purchase (skup) report, as "yyyy-MM-dd" days; the report's rows
    /// read it when they work out their values.
    /// </summary>
    public static class StanKasyPierwszPrzetwarzania
    {
        public static string datao;
        public static string dato;
    }
}
