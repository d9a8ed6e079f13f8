using System;
using System.Diagnostics;
using DevExpress.Xpo;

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

        static UnitOfWork sesja;

        /// <summary>
        /// The unit of work the dictionaries share, on the program's data layer; a new one is made
        /// when the program connects to another database.
        /// </summary>
        public static UnitOfWork Sesja
        {
            get
            {
                if (sesja == null || sesja.DataLayer != XpoDefault.DataLayer) sesja = new UnitOfWork(XpoDefault.DataLayer);
                return sesja;
            }
        }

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
