using System;
using System.ComponentModel;
using System.Drawing;

namespace Allemex.Raporty
{
    /// <summary>
    /// Fits the toolbar icons of a window to the screen's resolution.
    /// </summary>
    public static class ResizeImageHelper
    {
        /// <summary>
        /// Redraws every image of the bar items the container holds as a square of Rozmiar pixels
        /// at 96 DPI, scaled by the screen's DPI (Rozmiar 64 at 144 DPI gives 96 pixels).
        /// </summary>
        public static void ResizeIconsDpi(IContainer Komponenty, int Rozmiar)
        {
            float dpi;
            using (Graphics ekran = Graphics.FromHwnd(IntPtr.Zero))
                dpi = ekran.DpiX;
            int bok = (int)Math.Round(Rozmiar * dpi / 96f);

            foreach (IComponent komponent in Komponenty.Components)
            {
                if (!(komponent is DevExpress.XtraBars.BarManager paski))
                    continue;
                foreach (DevExpress.XtraBars.BarItem element in paski.Items)
                {
                    if (element.ImageOptions.Image != null)
                        element.ImageOptions.Image = new Bitmap(element.ImageOptions.Image, bok, bok);
                    if (element.ImageOptions.LargeImage != null)
                        element.ImageOptions.LargeImage = new Bitmap(element.ImageOptions.LargeImage, bok, bok);
                }
            }
        }
    }
}
