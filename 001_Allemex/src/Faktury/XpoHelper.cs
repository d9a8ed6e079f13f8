using System;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>Sessions the invoices open for themselves (a read without a caller's session).</summary>
    public static class XpoHelper
    {
        /// <summary>A new session on the program's data layer.</summary>
        public static Session NowaSesja()
        {
            return new Session(XpoDefault.DataLayer);
        }
    }

    /// <summary>Roundings of the invoices' excise sums.</summary>
    public static class RoundingHelper
    {
        /// <summary>
        /// How many whole units of the given size a quantity makes, a started unit counting whole
        /// (rounded away from zero): 250 at 100 a unit gives 3, -250 gives -3.
        /// </summary>
        public static decimal RoundAwayFromZero(decimal Ilosc, decimal Jednostka)
        {
            decimal jednostki = Ilosc / Jednostka;
            return Math.Sign(jednostki) * Math.Ceiling(Math.Abs(jednostki));
        }
    }
}
