using System.Windows.Forms;

namespace Allemex.Utils
{
    public static class ClassLibrary1
    {
        /// <summary>
        /// Texts of the program in its language. Polish is the program's own language and no other
        /// translation is held, so a text is its key and a window keeps its own title.
        /// </summary>
        public static class Tlumaczenia
        {
            public static string Pobierz_Tekst(string Klucz) => Klucz;

            public static string Pobierz_Tekst(Control Okno) => Okno?.Text;
        }
    }
}
