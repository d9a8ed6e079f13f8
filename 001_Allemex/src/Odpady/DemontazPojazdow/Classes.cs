using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady.DemontazPojazdow.Classes
{
    /// <summary>
    /// The collections the parts lists show, on a session of the program's connection.
    /// </summary>
    public static class Dane_XPCollection
    {
        /// <summary>All issues (sales) of parts from the dismantling warehouse.</summary>
        public static XPCollection MagazynPojazdy_Czesci_Wydanie()
        {
            return new XPCollection(Program.NoweSpojenie(), typeof(DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie));
        }
    }

    /// <summary>
    /// The printers the parts documents print on, as set in section Drukarki of the program's
    /// settings file (an empty text, the default printer, when none is set).
    /// </summary>
    public static class Drukarki
    {
        /// <summary>The printer of the parts scrapping documents (key ZlomowanieCzesci).</summary>
        public static string ZlomowanieCzesci_Wybierz()
        {
            return Program.plikIni.ReadValue("Drukarki", "ZlomowanieCzesci") ?? "";
        }
    }

    /// <summary>
    /// What the parts list windows share: their toolbars, title and the size they had when closed.
    /// </summary>
    public static class Menu
    {
        /// <summary>The size each list window had when it was last closed, by the window's name.</summary>
        static readonly Dictionary<string, Size> Rozmiary = new Dictionary<string, Size>();

        /// <summary>A list's toolbars take the window's whole width and can't be customized.</summary>
        public static void OknoListy_PaskiNarzedzi(Form okno, DevExpress.XtraBars.BarManager paski)
        {
            paski.AllowCustomization = false;
            paski.AllowQuickCustomization = false;
            foreach (DevExpress.XtraBars.Bar pasek in paski.Bars)
            {
                pasek.OptionsBar.UseWholeRow = true;
                pasek.OptionsBar.AllowQuickCustomization = false;
            }
            if (Rozmiary.TryGetValue(okno.Name, out Size rozmiar)) okno.Size = rozmiar;
        }

        /// <summary>A list window's title: its caption without the trailing menu number (" - 7.7").</summary>
        public static string OknoListy_Tytul(string tytul)
        {
            int koniec = tytul.LastIndexOf(" - ");
            return koniec > 0 ? tytul.Substring(0, koniec) : tytul;
        }

        /// <summary>Keeps the size of a window closed in its normal state for its next opening.</summary>
        public static void OknoListy_ZapiszRozmiar(Form okno, FormClosingEventArgs e)
        {
            if (okno.WindowState == FormWindowState.Normal) Rozmiary[okno.Name] = okno.Size;
        }
    }
}
