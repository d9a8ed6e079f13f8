using System.IO;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Messages and addresses shown to the user by the dictionary windows.
    /// </summary>
    public static class Komunikaty
    {
        /// <summary>The folder of the program's help pages (Pomoc beside the program).</summary>
        public static string AdresHelpa => Path.Combine(Application.StartupPath, "Pomoc") + Path.DirectorySeparatorChar;

        /// <summary>Asked before an entry of a dictionary is deleted.</summary>
        public const string Slownik_PytanieOUsuniecie = "Czy na pewno usunąć zaznaczony element?";

        /// <summary>Shown when an action needs a selected entry and none is selected.</summary>
        public const string Slownik_BrakZaznaczonegoElementu = "Nie zaznaczono żadnego elementu.";

        /// <summary>Logged with an exception: where the program keeps its log.</summary>
        public const string Wyjatek_LogW = "Szczegóły błędu zapisano w dzienniku programu.";

        /// <summary>The program has no translations here: a message is shown as written.</summary>
        public static string TlumaczKomunikatu(string Komunikat)
        {
            return Komunikat;
        }

        /// <summary>A configuration error the user cannot mend: shown with the advice to contact the administrator.</summary>
        public static void BladKonfiguracji_SkontaktujSieZAdministratorem(string Komunikat)
        {
            Blad(Komunikat + System.Environment.NewLine + "Skontaktuj się z administratorem.");
        }

        public static void Blad(string Komunikat)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Informacja(string Komunikat)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Komunikat, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Pytanie(string Komunikat)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(Komunikat, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Asks a yes/no question; true when the user answers yes.</summary>
        public static bool PytanieTakNie(string Komunikat)
        {
            return Pytanie(Komunikat) == DialogResult.Yes;
        }

        /// <summary>Shows an error the program did not expect, with its message.</summary>
        public static void BladTechniczny(System.Exception Wyjatek)
        {
            Blad(Wyjatek.Message);
        }

        /// <summary>Shows the error window of the exception.</summary>
        public static void OknoBledu(System.Exception Wyjatek)
        {
            BladTechniczny(Wyjatek);
        }
    }
}
