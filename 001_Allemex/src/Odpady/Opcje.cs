namespace Allemex
{
    /// <summary>
    /// The program's options and the texts derived from them, shared by the waste part's
    /// documents and windows.
    /// </summary>
    public static class Opcje
    {
        /// <summary>
        /// The code of a document line's kind (a line's TypPozycji) as the lists show it.
        /// </summary>
        public static string KodTypuPozycjiDokumentu(int typPozycji)
        {
            return typPozycji.ToString();
        }

        /// <summary>The licence the program runs under (its printouts' header).</summary>
        public static LicencjaProgramu Licencja { get; } = new LicencjaProgramu();
    }
}
