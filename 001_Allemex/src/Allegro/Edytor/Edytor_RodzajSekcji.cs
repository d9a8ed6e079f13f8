namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Rodzaj sekcji wykorzystywany w opisie dla Allegro.
    /// </summary>
    public enum Edytor_RodzajSekcji
    {
        /// <summary>
        /// Sekcja z jednellementem.
        /// Obraz.
        /// </summary>
        Obraz = 0,
        /// <summary>
        /// Sekcja z jednellementem.
        /// Tekst.
        /// </summary>
        Tekst = 1,
        /// <summary>
        /// Sekcja z dwuelementami.
        /// Obraz i Tekst.
        /// </summary>
        Obraz_Tekst = 2,
        /// <summary>
        /// Sekcja z dwuelementami.
        /// Tekst i Obraz.
        /// </summary>
        Tekst_Obraz = 3,
        /// <summary>
        /// Sekcja z dwuelementami.
        /// Obraz i Obraz.
        /// </summary>
        Obraz_Obraz = 4,
        /// <summary>
        /// Sekcja z dwuelementami.
        /// Tekst i Tekst.
        /// </summary>
        Tekst_Tekst = 5
    }
}
