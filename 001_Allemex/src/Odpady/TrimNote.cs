namespace Allemex.Odpady
{
    /// <summary>
    /// Tidies a note typed into a window before it is compared with or stored as a document's
    /// note: no surrounding spaces or line breaks, and no note is an empty text.
    /// </summary>
    public static class TrimNote
    {
        public static string PoprawTekst(string tekst)
        {
            return (tekst ?? "").Trim();
        }
    }
}
