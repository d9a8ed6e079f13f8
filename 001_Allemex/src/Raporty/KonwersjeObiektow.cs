using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Raporty
{
    /// <summary>
    /// Conversions the report windows write as calls on a value: an empty value gives the type's
    /// empty value instead of an error.
    /// </summary>
    public static class KonwersjeObiektow
    {
        public static DateTime ObjToDateTime(this object Wartosc)
        {
            return Wartosc == null || Wartosc == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Wartosc);
        }

        public static string ObjToString(this object Wartosc)
        {
            return Wartosc == null || Wartosc == DBNull.Value ? string.Empty : Wartosc.ToString();
        }

        public static decimal ObjToDecimal(this object Wartosc)
        {
            return Wartosc == null || Wartosc == DBNull.Value ? 0m : Convert.ToDecimal(Wartosc);
        }

        public static List<T> ObjToList<T>(this IEnumerable<T> Wartosci)
        {
            return Wartosci == null ? new List<T>() : Wartosci.ToList();
        }
    }
}
