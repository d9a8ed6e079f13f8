using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Message boxes the document lists show: a warning, and a yes/no question.
    /// </summary>
    public static class Okna
    {
        public static DialogResult Ostrzezenie(IWin32Window Wlasciciel, string Tresc)
        {
            return MessageBox.Show(Wlasciciel, Tresc, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Tak(IWin32Window Wlasciciel, string Tresc)
        {
            return MessageBox.Show(Wlasciciel, Tresc, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
