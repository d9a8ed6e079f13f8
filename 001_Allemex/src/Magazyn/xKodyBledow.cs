namespace Allemex.Common
{
    /// <summary>The program's add-on modules, each sold with its own licence.</summary>
    public enum KodyWersjiDodatkow
    {
        /// <summary>The link to the trade (ERP) program Epoka, which keeps the documents' trade side.</summary>
        EPOKA
    }

    /// <summary>The program's checks of what it may run.</summary>
    public static class xKodyBledow
    {
        /// <summary>
        /// Whether the add-on module was started under its licence; gives the module's version
        /// when it was. No add-on licence is held here, so no module is started: false, with an
        /// empty version.
        /// </summary>
        public static bool CzyZainicjowanoModulDodatkowy(KodyWersjiDodatkow Modul, out string Wersja)
        {
            Wersja = "";
            return false;
        }
    }
}
