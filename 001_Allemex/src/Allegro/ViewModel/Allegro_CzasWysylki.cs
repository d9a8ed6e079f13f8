namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Słownik - czas wysyłki.
    /// </summary>
    public enum Allegro_CzasWysylki
    {
        /// <summary>
        /// czas wysyłki 24 godziny
        /// </summary>
        Godziny_24 = 24,
        /// <summary>
        /// czas wysyłki 2 dni robocze
        /// </summary>
        Dni_2 = 48,
        /// <summary>
        /// czas wysyłki 3 dni robocze
        /// </summary>
        Dni_3 = 72,
        /// <summary>
        /// czas wysyłki 4 dni robocze
        /// </summary>
        Dni_4 = 96,
        /// <summary>
        /// czas wysyłki 5 dni roboczych
        /// </summary>
        Dni_5 = 120,
        /// <summary>
        /// czas wysyłki 7 dni roboczych
        /// </summary>
        Dni_7 = 168,
        /// <summary>
        /// czas wysyłki 10 dni roboczych
        /// </summary>
        Dni_10 = 240,
        /// <summary>
        /// czas wysyłki 14 dni roboczych
        /// </summary>
        Dni_14 = 336,
        /// <summary>
        /// czas wysyłki 21 dni roboczych
        /// </summary>
        Dni_21 = 504,
    }
}
