namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Settings of the dismantling station held while the program runs: the Typ of the PDP series
    /// numbering offered first (0 = none chosen; then the series marked Domyslna is taken).
    /// </summary>
    public static class GlobalneParametry
    {
        public static int PDP_DomyslnaSeria { get; set; }
    }
}
