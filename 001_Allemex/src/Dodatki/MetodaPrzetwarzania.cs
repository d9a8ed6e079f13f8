using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Metoda przetwarzania.
    /// </summary>
    public enum MetodaPrzetwarzania
    {
        /// <summary>
        /// Odzysk
        /// </summary>
        [Description("Odzysk")]
        Odzysk = 0,
        /// <summary>
        /// Unieszkodliwianie.
        /// </summary>
        [Description("Unieszkodliwianie")]
        Unieszkodliwianie = 1,
        /// <summary>
        /// Recykling.
        /// </summary>
        [Description("Recykling")]
        Recykling = 2,
        /// <summary>
        /// Przygotowanie do ponownego użycia.
        /// </summary>
        [Description("Przygotowanie do ponownego użycia")]
        PonowneUzycie = 3,
        /// <summary>
        /// Wypełniania terenów niekorzystnie przekształconych.
        /// </summary>
        [Description("Wypełniania terenów niekorzystnie przekształconych")]
        RekultywacjaTerenu = 4,
    }
}
