using Microsoft.Win32;

namespace Allemex.Raporty
{
    /// <summary>Which buttons of a window's bars are shown, kept in the registry per window (HKCU\Software\Allemex\Paski\window).</summary>
    public static class BarTool
    {
        const string Klucz = @"Software\Allemex\Paski\";

        /// <summary>Shows or hides the buttons as kept for the window; a button never kept stays as it is.</summary>
        public static void Wczytaj(DevExpress.XtraBars.BarManager Paski, string Okno)
        {
            using (RegistryKey klucz = Registry.CurrentUser.OpenSubKey(Klucz + Okno))
            {
                if (klucz == null)
                    return;
                foreach (DevExpress.XtraBars.BarItem przycisk in Paski.Items)
                    if (przycisk.Name != null && klucz.GetValue(przycisk.Name) is string widocznosc)
                        przycisk.Visibility = (DevExpress.XtraBars.BarItemVisibility)System.Enum.Parse(typeof(DevExpress.XtraBars.BarItemVisibility), widocznosc);
            }
        }

        public static void Zapisz(DevExpress.XtraBars.BarManager Paski, string Okno)
        {
            using (RegistryKey klucz = Registry.CurrentUser.CreateSubKey(Klucz + Okno))
                foreach (DevExpress.XtraBars.BarItem przycisk in Paski.Items)
                    if (przycisk.Name != null)
                        klucz.SetValue(przycisk.Name, przycisk.Visibility.ToString());
        }
    }
}
