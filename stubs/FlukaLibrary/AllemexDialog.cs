// Stand-in for FlukaLibrary's dialogs and log (AllemexDialog, LogOut): Windows Forms message
// boxes, and log lines written to the trace output.
using System;
using System.Windows.Forms;

namespace FlukaLibrary
{
    public static class AllemexDialog
    {
        public static void Powiadom(string tekst) => MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static void Bląd(Exception wyjatek, string tekst) => MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static class LogOut
    {
        public static void Log(string tekst, bool blad) => System.Diagnostics.Trace.WriteLine((blad ? "Błąd: " : "") + tekst);
    }
}
