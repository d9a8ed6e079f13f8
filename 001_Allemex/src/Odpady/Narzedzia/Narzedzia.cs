using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Narzedzia
{
    /// <summary>Tools of the waste part's maintenance windows.</summary>
    public static class Narzedzia
    {
        /// <summary>A new identifier (UUID) for a record or branch.</summary>
        public static string GenerujUUID() => Guid.NewGuid().ToString();

        /// <summary>Today's date (without the time), the day the document lists show by default.</summary>
        public static DateTime? DzisiejszaData() => DateTime.Today;

        /// <summary>Makes sure the session's database holds the table of the financial accounts documents are booked on.</summary>
        public static void UtworzTypyKont(Session Sesja) => Sesja.UpdateSchema(typeof(KontoFinansowe));
    }

    /// <summary>The session the maintenance windows work in (each window opens its own).</summary>
    public static class NazwaSesji
    {
        public static UnitOfWork Sesja { get; set; }
    }
}
