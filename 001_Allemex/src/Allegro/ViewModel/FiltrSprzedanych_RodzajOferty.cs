namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Filtr rodzaju oferty sprzedanych.
    /// </summary>
    public enum FiltrSprzedanych_RodzajOferty
    {
        /// <summary>
        /// Sortowanie wszystkich
        /// </summary>
        [System.ComponentModel.Description("Wszystkie")]
        Wszystkie = 0,
        /// <summary>
        /// Sortowanie tylko trwających.
        /// </summary>
        [System.ComponentModel.Description("Nadal trwające")]
        Trwajace = 1,
        /// <summary>
        /// Sortowanie tylko tych 2 dniowych.
        /// </summary>
        [System.ComponentModel.Description("2 dni")]
        Dni_2 = 7,
        /// <summary>
        /// Sortowanie tylko tych 3 dniowych.
        /// </summary>
        [System.ComponentModel.Description("3 dni")]
        Dni_3 = 8,
        /// <summary>
        /// Sortowanie tylko tych 4 dniowych.
        /// </summary>
        [System.ComponentModel.Description("4 dni")]
        Dni_4 = 9,
        /// <summary>
        /// Sortowanie tylko tych 5 dniowych.
        /// </summary>
        [System.ComponentModel.Description("5 dni")]
        Dni_5 = 10,
        /// <summary>
        /// Sortowanie tylko tych 6 dniowych.
        /// </summary>
        [System.ComponentModel.Description("6 dni")]
        Dni_6 = 11,
        /// <summary>
        /// Sortowanie tylko tych 7 dniowych.
        /// </summary>
        [System.ComponentModel.Description("7 dni")]
        Dni_7 = 12
    }
}
