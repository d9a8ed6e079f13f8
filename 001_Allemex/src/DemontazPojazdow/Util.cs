using System;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The dismantling windows' trace of their steps (DPA: window, step) with the seconds since the
    /// previous step, and their error message.
    /// </summary>
    public static class Util
    {
        private static DateTime _ostatniKrok = DateTime.Now;
        private static DateTime _poprzedniKrok = DateTime.Now;

        public static void DPA(string Miejsce, string Krok)
        {
            _poprzedniKrok = _ostatniKrok;
            _ostatniKrok = DateTime.Now;
            Trace.WriteLine(Miejsce + ": " + Krok);
        }

        /// <summary>Seconds between the last two traced steps.</summary>
        public static double SekundRoznicy() => (_ostatniKrok - _poprzedniKrok).TotalSeconds;

        public static void KomunikatBlad(string Tytul, string Tresc)
        {
            XtraMessageBox.Show(Tresc, Tytul, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
