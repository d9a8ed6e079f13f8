using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Buttons of the waste-enrichment (processing) step of a PNS document.
    /// </summary>
    public static class Przyciski_WzbogacenieOdpadow
    {
        public static class ProcesPrzerobki
        {
            /// <summary>
            /// Shows the processing operation the document records for its equipment.
            /// </summary>
            public static void WyswietlProcesPrzerobki(IWin32Window Wlasciciel, xPNS Dokument)
            {
                MessageBox.Show(Wlasciciel, "Dokument nr " + Dokument.Numer + System.Environment.NewLine + "Proces przetwarzania: " + Dokument.Proces, "Proces przerobki", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
