using System;
using System.Diagnostics;

namespace Allemex.Odpady
{
    /// <summary>
    /// Handling of exceptions caught by the dictionary windows: written to the program's trace log.
    /// </summary>
    public static class Diagnostyka
    {
        /// <summary>Logs the exception with the place it was caught; Pokaz also shows the message.</summary>
        public static void ObsluzWyjatek(Exception Wyjatek, string Miejsce, string Komunikat, bool Pokaz)
        {
            Trace.TraceError(Miejsce + ": " + Wyjatek);
            if (Pokaz)
                Komunikaty.Informacja(Komunikat);
        }
    }
}
