using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Common steps of the document numbering and printing of the dismantling station.
    /// </summary>
    public static class Ogolne
    {
        /// <summary>Raised each time a document has taken its number from a series.</summary>
        public static event EventHandler NumeracjaZapisana;

        /// <summary>
        /// Marks that a number was taken: the series counter was advanced in the document's session
        /// (saved with it), and those who show series (their lists, the numbering settings) are told.
        /// </summary>
        public static void ZapiszNumeracje()
        {
            OstatniaNumeracja = DateTime.Now;
            NumeracjaZapisana?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>When a document last took its number (DateTime.MinValue: not yet).</summary>
        public static DateTime OstatniaNumeracja { get; private set; }
    }
}
