using System;

namespace Allemex.Odpady.Raporty
{
    /// <summary>Dates of the day-by-day reports: a day and month of the report's year joined into a date text.</summary>
    public static class Tools
    {
        /// <summary>The date as yyyy-MM-dd; empty when the day, month and year make no date.</summary>
        public static string spojdata(int Dzien, int Miesiac, int Rok)
        {
            if (Rok < 1 || Rok > 9999 || Miesiac < 1 || Miesiac > 12 || Dzien < 1 || Dzien > DateTime.DaysInMonth(Rok, Miesiac))
                return "";
            return new DateTime(Rok, Miesiac, Dzien).ToString("yyyy-MM-dd");
        }
    }

    /// <summary>What the reports start from: the year they cover (auta), the current one unless set.</summary>
    public static class Start
    {
        public static int auta { get; set; } = DateTime.Today.Year;
    }
}
