using System.Diagnostics;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Messages of the waste part's long jobs.
    /// </summary>
    public static class Msg
    {
        /// <summary>
        /// Tells the user what the job is doing: as a message box that waits for OK when asked to
        /// wait, otherwise as a line of the program's trace that does not stop the job.
        /// </summary>
        public static void Show(string tresc, string tytul, bool czekaj)
        {
            if (czekaj)
                XtraMessageBox.Show(tresc, tytul);
            else
                Trace.WriteLine(string.IsNullOrEmpty(tytul) ? tresc : tytul + ": " + tresc);
        }
    }
}
