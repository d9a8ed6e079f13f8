namespace Allemex.Odpady
{
    /// <summary>
    /// The printers the documents print on, by their slot number in the program's settings
    /// (section Drukarki of program.ini, keys Drukarka1, Drukarka2, ...).
    /// </summary>
    public static class Drukarki
    {
        /// <summary>The printer name set for the slot; an empty text (the default printer) when none is set.</summary>
        public static string Drukarka(int Numer)
        {
            return Program.plikIni.ReadValue("Drukarki", "Drukarka" + Numer) ?? "";
        }
    }
}
