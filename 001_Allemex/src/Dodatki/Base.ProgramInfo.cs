using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace Allemex
{
    public static partial class Base
    {
        /// <summary>
        /// Where the program keeps its settings files and the parts their names are made of: the
        /// program, the user (client) the settings belong to, and the computer (system).
        /// </summary>
        public static class ProgramInfo
        {
            /// <summary>Folder of the settings files, ending with a separator.</summary>
            public static string KatalogZUstawieniami =>
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allemex", "Ustawienia") + Path.DirectorySeparatorChar;

            /// <summary>The program's name as a file name takes it.</summary>
            public static string Nazwa_Aplikacji_ForPath => BezZnakow(typeof(Base).Assembly.GetName().Name);

            /// <summary>The user the settings belong to.</summary>
            public static string GetNazwaKlienta => BezZnakow(Environment.UserName);

            /// <summary>The computer the settings belong to.</summary>
            public static string GetNazwaSystemu => BezZnakow(Environment.MachineName);

            /// <summary>The text as a file name takes it: each character a file name may not hold becomes "_".</summary>
            internal static string BezZnakow(string Tekst)
            {
                foreach (char z in Path.GetInvalidFileNameChars()) Tekst = (Tekst ?? "").Replace(z, '_');
                return Tekst;
            }
        }

        /// <summary>The program's message boxes.</summary>
        public static class mWindowsMsg
        {
            /// <summary>Shows an error: the text, then the heading of the details and the exception's message.</summary>
            public static void PokazBlad(string Tekst, string Szczegoly, Exception Blad)
            {
                XtraMessageBox.Show(Tekst + (Blad == null ? "" : "\n\n" + Szczegoly + "\n" + Blad.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>Shows an error message.</summary>
            public static void PokazBlad(string Tekst)
            {
                PokazBlad(Tekst, "", null);
            }

            /// <summary>Shows an information message.</summary>
            public static void PokazInfo(string Tekst)
            {
                XtraMessageBox.Show(Tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            /// <summary>Asks a yes/no question; true for yes.</summary>
            public static bool PokazPytanie(string Pytanie)
            {
                return XtraMessageBox.Show(Pytanie, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }
        }
    }
}
