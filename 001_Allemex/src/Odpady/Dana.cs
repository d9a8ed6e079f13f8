namespace Allemex.Odpady
{
    /// <summary>
    /// The view chosen on the UKS purchase list, kept in section UKS of Konfiguracja\program.ini
    /// (read at first use, written by uProgram.Program.ZapiszPlikINI).
    /// </summary>
    public static class Dana
    {
        /// <summary>All documents, without the date range.</summary>
        public static bool WyswietlWszystkieDokumentyUKS { get; set; } = Program.plikIni.ReadValue("UKS", "WyswietlWszystkie") == "1";

        /// <summary>The documents of the stored criterion KryteriumFiltrowanychDokumentow.</summary>
        public static bool WyswietlFiltrowaneDokumentyUKS { get; set; } = Program.plikIni.ReadValue("UKS", "WyswietlFiltrowane") == "1";

        /// <summary>The criterion of the filtered view, as criteria text.</summary>
        public static string KryteriumFiltrowanychDokumentow { get; set; } = Program.plikIni.ReadValue("UKS", "KryteriumFiltrowanych");
    }
}
