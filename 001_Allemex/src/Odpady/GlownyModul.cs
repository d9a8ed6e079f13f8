namespace Allemex.Odpady
{
    /// <summary>Settings of the waste module's lists.</summary>
    public static class GlownyModul
    {
        /// <summary>
        /// The base criterion of the UKS purchase list (KryteriumListy of section UKS in
        /// Konfiguracja\program.ini); empty when every document may be listed.
        /// </summary>
        public static string KryteriumListyUKS => Program.plikIni.ReadValue("UKS", "KryteriumListy");
    }
}
