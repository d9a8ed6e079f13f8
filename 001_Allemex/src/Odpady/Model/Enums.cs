namespace Allemex.Odpady
{
    /// <summary>
    /// Enumerations of the waste module's documents, read as Enums.X by their windows.
    /// </summary>
    public static class Enums
    {
        /// <summary>Kind of processing protocol a numbering series serves.</summary>
        public enum TypProtokoluPrzerobu
        {
            Przerob = 0
        }
    }
}
