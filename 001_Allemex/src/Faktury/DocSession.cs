using System;

namespace Allemex.Faktury
{
    /// <summary>
    /// The working period of the documents being issued ({Rok}, {Miesiac} of a series' number
    /// pattern); the current year and month unless set.
    /// </summary>
    public static class DocSession
    {
        static int? rok, miesiac;

        public static int BiezacyRok { get => rok ?? DateTime.Now.Year; set => rok = value; }

        public static int BiezacyMiesiac { get => miesiac ?? DateTime.Now.Month; set => miesiac = value; }
    }
}
