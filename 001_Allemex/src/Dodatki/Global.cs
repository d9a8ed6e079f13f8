using System;
using System.Diagnostics;

namespace Allemex
{
    /// <summary>
    /// Program-wide values read by the dictionaries and the start/close history: when the program
    /// started (local clock and NTP clock) and the workstation's parameters.
    /// </summary>
    public static partial class Global
    {
        /// <summary>
        /// The local time at which this process started.
        /// </summary>
        public static DateTime DataUruchomieniaProgramu { get; set; } = Process.GetCurrentProcess().StartTime;

        /// <summary>
        /// The start time by the NTP clock; until a caller stores the server's time it is the local one.
        /// </summary>
        public static DateTime DataUruchomieniaProgramuNTP { get; set; } = DataUruchomieniaProgramu;

        /// <summary>
        /// Parameters of the workstation.
        /// </summary>
        public static class Parametry
        {
            /// <summary>
            /// The current time of the workstation.
            /// </summary>
            public static DateTime Aktualizacja_Czas_Biezacy() => DateTime.Now;
        }
    }
}
