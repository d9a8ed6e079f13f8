/*
 * Saves a form's window state and bounds in an ini file under the startup folder, one section per
 * form Name, and later puts them back. A maximized or minimized window stores its RestoreBounds,
 * so its normal size is kept.
 */
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>A window's place, size and state kept between openings, in the settings file Konfiguracja\okna.ini (a section per window).</summary>
    public static class OknoStanPlikIni
    {
        const string Plik = @"Konfiguracja\okna.ini";

        static string Sciezka => Application.StartupPath + @"\" + Plik;

        public static void ZapiszStanOkna(Form okno)
        {
            Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(Sciezka, okno.Name, "Stan", okno.WindowState.ToString());
            var granice = okno.WindowState == FormWindowState.Normal ? okno.Bounds : okno.RestoreBounds;
            Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(Sciezka, okno.Name, "Granice", granice.Left + ";" + granice.Top + ";" + granice.Width + ";" + granice.Height);
        }

        /// <summary>A window never kept opens as it is.</summary>
        public static void OdtworzStanOkna(Form okno)
        {
            string[] granice = Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Sciezka, okno.Name, "Granice").Split(';');
            // The bounds are saved as Left;Top;Width;Height. Any other number of parts leaves the
            // window's bounds unchanged.
            if (granice.Length == 4)
                okno.Bounds = new System.Drawing.Rectangle(int.Parse(granice[0]), int.Parse(granice[1]), int.Parse(granice[2]), int.Parse(granice[3]));
            // The state is set after the bounds, so a window reopened maximized still restores to
            // the saved rectangle.
            if (System.Enum.TryParse(Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(Sciezka, okno.Name, "Stan"), out FormWindowState stan))
                okno.WindowState = stan;
        }
    }
}
