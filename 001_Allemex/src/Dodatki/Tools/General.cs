using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Allemex.Tools
{
    /// <summary>
    /// Helpers of the equipment warehouse: SQL text with its {n} placeholders filled in, and the
    /// rounding of the quantities and prices it stores.
    /// </summary>
    public static class General
    {
        /// <summary>
        /// Puts each value into the placeholders {0}, {1}, ... of the SQL as an SQL literal: a number
        /// with a dot ("12.5"), a text in quotes with its quotes doubled, a date as
        /// 'yyyy-MM-dd HH:mm:ss.fff', a bool as 1/0, null as NULL. A placeholder without a value
        /// stays as it is.
        /// </summary>
        public static string ReplaceParams(string Sql, params object[] Wartosci)
        {
            if (Sql == null || Wartosci == null) return Sql;
            return Regex.Replace(Sql, @"\{(\d+)\}", m =>
            {
                int i = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                return i < Wartosci.Length ? Literal(Wartosci[i]) : m.Value;
            });
        }

        static string Literal(object Wartosc)
        {
            switch (Wartosc)
            {
                case null: return "NULL";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case bool b: return b ? "1" : "0";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + Wartosc.ToString().Replace("'", "''") + "'";
            }
        }

        public static class Misc
        {
            public static class MagazynSprzet
            {
                /// <summary>
                /// The value rounded to the one decimal place the equipment warehouse keeps (as the
                /// receipt's CenaNettoMg does): 12.46 gives 12.5.
                /// </summary>
                public static void ZaokraglijCena(decimal Wartosc, out decimal Wynik)
                {
                    Wynik = Math.Round(Wartosc, 1, MidpointRounding.AwayFromZero);
                }
            }
        }
    }
}
