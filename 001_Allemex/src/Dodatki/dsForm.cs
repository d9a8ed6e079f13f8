/*
 * Form extension that applies GetExecutableIcon's result and keeps the current icon when it
 * returns null.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    public static class dsForm
    {
        public static void UstawIkone(this Form form)
        {
            Icon Ikonka = IkonaAplikacji.GetExecutableIcon();
            if (Ikonka != null)
                form.Icon = Ikonka;
        }
    }
}
