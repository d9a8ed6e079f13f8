namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Typ parametru.
    /// </summary>
    public enum Allegro_TypParametru
    {
        /// <summary>
        /// Tytuł aukcji
        /// </summary>
        Tytul = 1,
        /// <summary>
        /// Kod kraju
        /// </summary>
        KodKraju = 9,
        /// <summary>
        /// Województwo
        /// </summary>
        Wojewodztwo = 10,
        /// <summary>
        /// Miejscowość
        /// </summary>
        Miejscowosc = 11,
        /// <summary>
        /// Opis aukcji
        /// </summary>
        Opis = 24,
        /// <summary>
        /// Jednostka pomiaru.
        /// Sztuki,Komplet,Para.
        /// </summary>
        Jednostka = 28,
        /// <summary>
        /// Sklep.
        /// </summary>
        Sklep = 29,
        /// <summary>
        /// Kod pocztowy
        /// </summary>
        KodPocztowy = 32,
        /// <summary>
        /// Odbiór osobisty
        /// </summary>
        OdbiorOsobisty = 35,
        /// <summary>
        /// Czas wysyłki w godzinach
        /// </summary>
        CzasWysylki = 340,
        /// <summary>
        /// Nowy opis
        /// </summary>
        NowyOpis = 341,
    }
}
