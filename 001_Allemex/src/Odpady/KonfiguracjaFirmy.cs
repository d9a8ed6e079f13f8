namespace Allemex.Odpady
{
    /// <summary>
    /// The company's settings in program.ini: the modules it runs (section ModulyFirmy) and its
    /// mode of work (section Firma); a setting not written there is off.
    /// </summary>
    public class KonfiguracjaFirmy
    {
        public UstawieniaModulowFirmy ModulyFirmy { get; } = new UstawieniaModulowFirmy();

        public UstawieniaFirmy Firma { get; } = new UstawieniaFirmy();

        internal static bool Wlaczone(string Sekcja, string Nazwa) => bool.TryParse(Program.plikIni.ReadValue(Sekcja, Nazwa), out bool wlaczone) && wlaczone;
    }

    public class UstawieniaModulowFirmy
    {
        public bool mbc1 => KonfiguracjaFirmy.Wlaczone("ModulyFirmy", "mbc1");
    }

    public class UstawieniaFirmy
    {
        /// <summary>The company works as a helper of another program, which imports its documents.</summary>
        public bool TrybPomocniczy => KonfiguracjaFirmy.Wlaczone("Firma", "TrybPomocniczy");
    }
}
