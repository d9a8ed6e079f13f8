using System.ComponentModel;

namespace Allemex.Allegro
{
    /// <summary>
    /// Each value is a shipping time in hours, e.g. Dni_4 = 96 = 4 × 24, so a value can be stored
    /// or sent as an hour count; Brak = 0 stands for no shipping time and carries no Description.
    /// </summary>
    public enum CzasWysylki
    {
        /// <summary>
        /// Brak czasu wysyłki (null)
        /// </summary>
		Brak = 0,
        /// <summary>
        /// 24 godziny
        /// </summary>
        [Description("24 godziny")]
        Doba = 24,
        /// <summary>
        /// 48 godzin
        /// </summary>
        [Description("48 godzin")]
        Doba2 = 48,
        /// <summary>
        /// 72 godziny
        /// </summary>
        [Description("72 godziny")]
        Doba3 = 72,
        /// <summary>
        /// 4 dni.
        /// </summary>
        [Description("4 dni")]
        Dni_4 = 96,
        /// <summary>
        /// 5 dni.
        /// </summary>
        [Description("5 dni")]
        Dni_5 = 120,
        /// <summary>
        /// 7 dni.
        /// </summary>
        [Description("7 dni")]
        Dni_7 = 168,
        /// <summary>
        /// 10 dni.
        /// </summary>
        [Description("10 dni")]
        Dni_10 = 240,
        /// <summary>
        /// 14 dni.
        /// </summary>
        [Description("14 dni")]
        Dni_14 = 336,
        /// <summary>
        /// 21 dni.
        /// </summary>
        [Description("21 dni")]
        Dni_21 = 504
    }
}
