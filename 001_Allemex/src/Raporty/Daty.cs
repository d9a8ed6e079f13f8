using System;

namespace Allemex.Raporty
{
    /// <summary>Bounds of the report periods.</summary>
    public static class Daty
    {
        /// <summary>The first moment of the day.</summary>
        public static DateTime CDateZero(DateTime Data)
        {
            return Data.Date;
        }

        /// <summary>The last moment of the day.</summary>
        public static DateTime CDateMax(DateTime Data)
        {
            return Data.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>The first day of the date's year.</summary>
        public static DateTime StartOfYear(this DateTime Data)
        {
            return new DateTime(Data.Year, 1, 1);
        }
    }
}
