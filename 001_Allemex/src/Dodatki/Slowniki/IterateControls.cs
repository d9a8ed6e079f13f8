using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Walks the controls of a window or of a layout group.
    /// </summary>
    public static class IterateControls
    {
        /// <summary>
        /// Runs Akcja on the control and every control inside it.
        /// </summary>
        public static void Iterate(Control Kontrolka, Action<Control> Akcja)
        {
            Akcja(Kontrolka);
            foreach (Control dziecko in Kontrolka.Controls) Iterate(dziecko, Akcja);
        }

        /// <summary>
        /// Runs Akcja on the control of each item of the group and of its inner groups.
        /// </summary>
        public static void IterateGroup(LayoutControlGroup Grupa, Action<Control> Akcja)
        {
            foreach (BaseLayoutItem element in Grupa.Items)
            {
                if (element is LayoutControlItem item && item.Control != null) Akcja(item.Control);
                else if (element is LayoutControlGroup grupa) IterateGroup(grupa, Akcja);
            }
        }
    }

    /// <summary>
    /// A control that takes the focus when its window's data are accepted.
    /// </summary>
    public interface FocusSetUP
    {
        void SetFocus();
    }

    /// <summary>
    /// The program's button icons by name and colour (blank placeholders of the size asked for, as
    /// the program's images are not part of its files).
    /// </summary>
    public static class IconList
    {
        public enum Kolor { Niebieski }

        public static Image Find(string Nazwa, Kolor Barwa, Control Wlasciciel, Size Rozmiar) => new Bitmap(Rozmiar.Width, Rozmiar.Height);
    }
}
