using System.ComponentModel;

namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Jednostki dla oferty Allegro.
    /// </summary>
    public enum Allegro_Jednostka
    {
        /// <summary>
        /// Sztuki
        /// </summary>
        [Description("Sztuki")]
        Sztuka = 0,
        /// <summary>
        /// Komplet
        /// </summary>
        [Description("Komplet")]
        Komplet = 1,
        /// <summary>
        /// Para
        /// </summary>
        [Description("Para")]
        Para = 2
    }
}
