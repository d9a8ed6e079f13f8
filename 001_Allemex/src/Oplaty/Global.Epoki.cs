using System;

namespace Allemex
{
    public static partial class Global
    {
        /// <summary>
        /// The range of dates the database stores (SQL Server datetime); a date outside it means
        /// "no bound" to the fee calculations.
        /// </summary>
        public static readonly DateTime PoczatekEpoki = new DateTime(1753, 1, 1);
        public static readonly DateTime KoniecEpoki = new DateTime(9999, 12, 31, 23, 59, 59);
    }
}
