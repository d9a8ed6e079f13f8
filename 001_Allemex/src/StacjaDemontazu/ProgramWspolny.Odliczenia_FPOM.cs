using System;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>
        /// The FPOM reports' default period, counted in quarters: a number is turned into a date
        /// counted from the start of the current quarter.
        /// </summary>
        public static class Odliczenia_FPOM
        {
            /// <summary>What a number stands for: a count of quarters from the current quarter's start, or the period's length.</summary>
            public enum TrybLiczby
            {
                FunkcjaLiczbaInt_DataOd = 0,
                LiczbaKwartalow = -1
            }

            /// <summary>The FPOM period's length in quarters.</summary>
            private const int KwartalowOkresu = 1;

            /// <summary>The number a mode gives: the period's length for LiczbaKwartalow, else the mode's own count.</summary>
            public static int FunkcjaLiczbaInt(TrybLiczby tryb)
            {
                return tryb == TrybLiczby.LiczbaKwartalow ? KwartalowOkresu : (int)tryb;
            }

            /// <summary>
            /// The date a count of quarters gives: 0 is the first day of the current quarter; n
            /// above 0 is the last day of the n-th quarter from it.
            /// </summary>
            public static DateTime LiczbaDoDaty(TrybLiczby tryb)
            {
                int liczba = FunkcjaLiczbaInt(tryb);
                DateTime dzis = DateTime.Today;
                DateTime poczatekKwartalu = new DateTime(dzis.Year, (dzis.Month - 1) / 3 * 3 + 1, 1);

                return liczba <= 0 ? poczatekKwartalu : poczatekKwartalu.AddMonths(3 * liczba).AddDays(-1);
            }
        }
    }
}
