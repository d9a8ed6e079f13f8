namespace Allemex.Odpady
{
    /// <summary>The timing of the DPO window's hints: shown at once and hidden sooner than by default.</summary>
    public class CustomFastTimeProvider
    {
        /// <summary>Milliseconds before the hint shows.</summary>
        public int InitialDelay => 0;

        /// <summary>Milliseconds the hint stays.</summary>
        public int AutoPopDelay => 2000;
    }
}
