namespace Allemex.Odpady
{
    /// <summary>
    /// State the document windows and their documents share.
    /// </summary>
    public static class xWspolneFunkcje
    {
        /// <summary>
        /// Set while a document is being edited only for the moment (changes not meant to be
        /// kept); a document's save clears it.
        /// </summary>
        public static bool EdycjaJestChwilowo { get; set; }
    }
}
