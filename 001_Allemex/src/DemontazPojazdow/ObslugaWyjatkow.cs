using System;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// What a window does with an error it caught: the error goes to the log and the user is told
    /// which window and which step failed.
    /// </summary>
    public static class ObslugaWyjatkow
    {
        /// <summary>An action of the window failed.</summary>
        public static void KomunikatBledu(Form Okno, string NazwaOkna, Exception Blad)
        {
            Pokaz(Okno, NazwaOkna, "Wystąpił błąd", Blad);
        }

        /// <summary>The window could not be built with the parameters it was given.</summary>
        public static void BledneParametry(Form Okno, string NazwaOkna, Exception Blad)
        {
            Pokaz(Okno, NazwaOkna, "Błędne parametry okna", Blad);
        }

        /// <summary>The window failed while it was being shown.</summary>
        public static void ObslugaStartu(Form Okno, string NazwaOkna, Exception Blad)
        {
            Pokaz(Okno, NazwaOkna, "Błąd podczas otwierania okna", Blad);
        }

        static void Pokaz(Form Okno, string NazwaOkna, string Naglowek, Exception Blad)
        {
            Log_.Zapisz(Blad);
            XtraMessageBox.Show(Okno, string.Concat(Naglowek, " (", NazwaOkna, "):\n", Blad?.Message), NazwaOkna, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
