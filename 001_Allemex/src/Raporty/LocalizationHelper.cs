using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>
    /// Puts a report window's texts into the program's language. The windows are written in
    /// Polish, the program's only language, so their texts stay as they are; the caption gets the
    /// program's name when the window has none.
    /// </summary>
    public static class LocalizationHelper
    {
        public static void Przetlumacz(Form okno)
        {
            if (string.IsNullOrEmpty(okno.Text)) okno.Text = "Allemex";
        }

        /// <summary>The text in the program's language: the Polish text itself (its number names it in other languages).</summary>
        public static string GetString(string tekst, int numer)
        {
            return tekst;
        }
    }
}
