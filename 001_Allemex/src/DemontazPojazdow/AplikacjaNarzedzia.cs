using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Running a longer job: with the wait cursor, its duration written to the trace.</summary>
    public static class AplikacjaNarzedzia
    {
        public static void WykonajZPomiarem(Action Zadanie)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            Cursor poprzedni = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try { Zadanie(); }
            finally
            {
                Cursor.Current = poprzedni;
                Trace.WriteLine(string.Format("{0}: {1} ms", Zadanie.Method.Name, zegar.ElapsedMilliseconds), "Pomiar");
            }
        }
    }
}
