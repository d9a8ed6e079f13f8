using System;

namespace Allemex
{
    /// <summary>
    /// Month dates of the waste registers as the quarterly and monthly reports read them: a
    /// register month is held as a date within that month; the last day of 1904 marks a month not
    /// set.
    /// </summary>
    public static class Dat
    {
        /// <summary>The date that marks a register month as not set.</summary>
        public static readonly DateTime Ostatni1904 = new DateTime(1904, 12, 31);

        public static int Miesiac(DateTime data)
        {
            return data.Month;
        }

        public static int Rok(DateTime data)
        {
            return data.Year;
        }

        /// <summary>Whether the month is set (a date after the not-set mark).</summary>
        public static bool Tak(DateTime data)
        {
            return data > Ostatni1904;
        }

        /// <summary>The last day of the date's month, the end of a period opened by its first day.</summary>
        public static DateTime Otworz_Ostatni(DateTime data)
        {
            return new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month));
        }

        /// <summary>
        /// The date as text: "m" the month ("MM.yyyy"), "r" the year, anything else the day
        /// ("dd.MM.yyyy").
        /// </summary>
        public static string Format_Daty_Stringa(DateTime data, string tryb)
        {
            switch (tryb)
            {
                case "m": return data.ToString("MM.yyyy");
                case "r": return data.ToString("yyyy");
                default: return data.ToString("dd.MM.yyyy");
            }
        }
    }
}
