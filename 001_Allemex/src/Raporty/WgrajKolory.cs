using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    /// <summary>
    /// Gives a report window the program's look: the window follows the program's skin and its
    /// tool bars stay as the program lays them out.
    /// </summary>
    public static class WgrajKolory
    {
        public static void Obszar(XtraForm okno)
        {
            okno.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        public static void PanelNarzedzi(BarManager paski)
        {
            paski.AllowCustomization = false;
            paski.AllowQuickCustomization = false;
        }
    }
}
