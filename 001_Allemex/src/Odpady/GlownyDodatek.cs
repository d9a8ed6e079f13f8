namespace Allemex.Odpady
{
    /// <summary>
    /// Addresses and folders of the waste module, from section Odpady of Konfiguracja\program.ini
    /// (empty when not set).
    /// </summary>
    public static class GlownyDodatek
    {
        /// <summary>The web address of the name of the chosen product list.</summary>
        public static string Url_Produkty_WybranaLista => Program.plikIni.ReadValue("Odpady", "Url_Produkty_WybranaLista");

        /// <summary>The web address of the names of all product lists, one a line.</summary>
        public static string Url_Produkty_WszystkieListy => Program.plikIni.ReadValue("Odpady", "Url_Produkty_WszystkieListy");

        /// <summary>The folder the waste reports are written to.</summary>
        public static string Folder_RaportyOdpady => Opakowania.KatalogRaportow;
    }
}
