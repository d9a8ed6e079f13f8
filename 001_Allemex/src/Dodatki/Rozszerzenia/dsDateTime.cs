using System;

namespace Allemex.Dodatki.Rozszerzenia
{
    public static class dsDateTime
    {
        /// <summary>
        /// Zwraca ostatnią dostępną wartość tej daty
        /// </summary>
        public static DateTime KoniecDnia(this DateTime Data)
        {
            // This keeps the calendar day, drops the time, and returns an Unspecified Kind. For
            // example, 14:30 gives 23:59:59.999 of the same day.
            return new DateTime(Data.Year, Data.Month, Data.Day, 23, 59, 59, 999);
        }
    }
}
