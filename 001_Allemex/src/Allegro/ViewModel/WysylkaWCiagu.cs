using System.ComponentModel;

namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Czas wysyłki.
    /// </summary>
	public enum WysylkaWCiagu
    {
        /// <summary>
        /// Brak wysyłki.
        /// </summary>
		[Description("Brak")]
        Brak = 0,
        /// <summary>
        /// Tego samego dnia.
        /// </summary>
        [Description("Natychmiast")]
        Natychmiast = 1,
        /// <summary>
        /// W ciągu 24 godzin.
        /// </summary>
        [Description("24 h")]
        h24 = 24,
        /// <summary>
        /// W ciągu 48 godzin.
        /// </summary>
        [Description("2 dni")]
        d2 = 48,
        /// <summary>
        /// W ciągu 72 godzin.
        /// </summary>
        [Description("3 dni")]
        d3 = 72,
        /// <summary>
        /// W ciągu 96 godzin.
        /// </summary>
        [Description("4 dni")]
        d4 = 96,
        /// <summary>
        /// W ciągu 120 godzin.
        /// </summary>
        [Description("5 dni")]
        d5 = 120,
        /// <summary>
        /// W ciągu 168 godzin.
        /// </summary>
        [Description("7 dni")]
        d7 = 168,
        /// <summary>
        /// W ciągu 240 godzin.
        /// </summary>
        [Description("10 dni")]
        d10 = 240,
        /// <summary>
        /// W ciągu 336 godzin.
        /// </summary>
        [Description("14 dni")]
        d14 = 336,
        /// <summary>
        /// W ciągu 504 godzin.
        /// </summary>
        [Description("21 dni")]
        d21 = 504
    }
}
