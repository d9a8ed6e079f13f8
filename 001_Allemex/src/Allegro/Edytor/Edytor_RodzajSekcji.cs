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
        Tekst_Tekst = 5,
        /// <summary>
        /// Sekcje edytora szablonu: jeden obraz, dwa obrazy obok siebie, obraz z tekstem,
        /// dwa obrazy z tekstami.
        /// </summary>
        Obraz_1 = 6,
        Obraz_2 = 7,
        Obraz_1_Tekst_1 = 8,
        Obraz_1_Tekst_1_Obraz_2_Tekst_2 = 9,
        /// <summary>
        /// Pola tresci aukcji: tekst ze schematu z kodami cech, tabela cech, zdjecie czesci
        /// wskazane identyfikatorem, zdjecie.
        /// </summary>
        Kod = 10,
        TabelaCech = 11,
        IdentyfikatorZdjecia = 12,
        Zdjecie = 13
    }
}
