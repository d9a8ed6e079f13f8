using System.Drawing;
using System.Windows.Forms;

namespace Allemex.WehikułTransportowy
{
    /// <summary>
    /// Rows of the program's lists.
    /// </summary>
    public static class Lista
    {
        /// <summary>
        /// The record a list row shows (the row object itself).
        /// </summary>
        public static object Pobierz(object Wiersz) => Wiersz;
    }

    /// <summary>
    /// Messages to the user.
    /// </summary>
    public static class Narzedzia
    {
        public static DialogResult Komunikat(string Tresc, string Tytul, MessageBoxButtons Przyciski, MessageBoxIcon Ikona)
            => DevExpress.XtraEditors.XtraMessageBox.Show(Tresc, Tytul, Przyciski, Ikona);
    }

    /// <summary>
    /// The program's toolbar images.
    /// </summary>
    public static class Grafika
    {
        /// <summary>
        /// The toolbar image list of images of that size.
        /// </summary>
        public static ImageList Images(int Rozmiar) => new ImageList { ImageSize = new Size(Rozmiar, Rozmiar) };

        /// <summary>
        /// The toolbar image of that size and number (a blank placeholder, as the program's images
        /// are not part of its files).
        /// </summary>
        public static Image Image(int Rozmiar, int Numer) => new Bitmap(Rozmiar, Rozmiar);
    }
}
