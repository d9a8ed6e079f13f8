namespace Allemex.Odpady
{
    /// <summary>
    /// What a list window hands back to its caller: the chosen client and the document found for
    /// it.
    /// </summary>
    public class Menu
    {
        public Klienci xKlienci;
        public Dokument xDokument;
    }
}
