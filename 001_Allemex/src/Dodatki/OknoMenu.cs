using System.Collections.Generic;
using System.Drawing;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The icons of the program's windows by their menu key (for example "SPRZET"): a window
    /// registers its icon as it opens, and the menus show it beside the window's item.
    /// </summary>
    public static class OknoMenu
    {
        public static Dictionary<string, Icon> Ikony { get; } = new Dictionary<string, Icon>();

        public static void Ikonka(Icon Ikona, string Klucz)
        {
            if (Ikona != null && !string.IsNullOrEmpty(Klucz)) Ikony[Klucz] = Ikona;
        }
    }
}
