using System;
using System.Diagnostics;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The warehouse classes' error log: what they catch goes to the program's trace listeners.
    /// </summary>
    public static class Log_
    {
        /// <summary>Writes the exception, with its stack, as an error.</summary>
        public static void Zapisz(Exception Blad)
        {
            if (Blad != null) Trace.TraceError(Blad.ToString());
        }

        /// <summary>Writes the text as a warning.</summary>
        public static void Warn(string Tekst)
        {
            Trace.TraceWarning(Tekst ?? "");
        }

        /// <summary>Writes the text and the exception as an error.</summary>
        public static void Error(string Tekst, Exception Blad)
        {
            Trace.TraceError((Tekst ?? "") + " " + Blad);
        }

        /// <summary>Writes the text as information.</summary>
        public static void Information(string Tekst)
        {
            Trace.TraceInformation(Tekst ?? "");
        }
    }

    /// <summary>Messages of the warehouse exports (what was produced), written to the trace.</summary>
    public static class Message_
    {
        public static void Zapisz(string Tekst)
        {
            Trace.WriteLine(Tekst ?? "", "Message");
        }
    }
}
