using System;

namespace Allemex.Odpady
{
    /// <summary>Date helpers of the collection routes (Trasa).</summary>
    public static class Trasa_Narzedzia
    {
        /// <summary>
        /// Monday of the date's week, at midnight: the routes count weeks from Monday to Sunday
        /// (a Sunday belongs to the week that began six days before).
        /// </summary>
        public static DateTime FirstDateInWeek(this DateTime Data)
        {
            int odPoniedzialku = ((int)Data.DayOfWeek + 6) % 7;
            return Data.Date.AddDays(-odPoniedzialku);
        }
    }

    /// <summary>
    /// The waste part's XPO data helper that Trasa.SprawdzOdbior opens beside its session; it
    /// holds nothing of its own.
    /// </summary>
    public class Xpo_Odpady_Utils
    {
    }
}
