using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>The messages the equipment documents show the user: a notice, information and an error.</summary>
    public static class Komunikat
    {
        public static void Wiadomosc(string Tekst)
        {
            XtraMessageBox.Show(Tekst, "Wiadomość", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void Informacja(string Tekst)
        {
            XtraMessageBox.Show(Tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks the question with the given button texts (Nie null: one button); true when the first was chosen.</summary>
        public static bool Show(string Tekst, string Tytul, string Tak, string Nie)
        {
            return XtraMessageBox.Show(Tekst, Tytul, Nie == null ? MessageBoxButtons.OK : MessageBoxButtons.YesNo, Nie == null ? MessageBoxIcon.Information : MessageBoxIcon.Question) == (Nie == null ? DialogResult.OK : DialogResult.Yes);
        }

        public static void Blad(string Tekst)
        {
            XtraMessageBox.Show(Tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>What the program's main menu gives the equipment documents: its open session (null while no database is open).</summary>
    public static class Menu
    {
        public static Session Sesja
        {
            get { return XpoDefault.Session; }
        }
    }

    /// <summary>The main module of the program as the PPS-3 documents reach it: its open session.</summary>
    public static class Glowny
    {
        public static Session Xsesja
        {
            get { return XpoDefault.Session; }
        }
    }
}
