using System;
using DevExpress.Xpo;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>
        /// The data session the report windows read through.
        /// </summary>
        public static class XP
        {
            public static Session Session()
            {
                return XpoDefault.Session;
            }
        }

        /// <summary>
        /// Midnight that starts today.
        /// </summary>
        public static DateTime PoczatekDnia()
        {
            return DateTime.Today;
        }

        /// <summary>
        /// The last moment of today.
        /// </summary>
        public static DateTime KoniecDnia()
        {
            return DateTime.Today.AddDays(1).AddTicks(-1);
        }
    }
}
