using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Reads the rows of a raw SQL query into objects: each column goes to the writable property
    /// of the same name (the query's aliases name them).
    /// </summary>
    public static class Dokument_Zapytania
    {
        public static List<T> ExecuteQuery<T>(this Session sesja, string sql, QueryParameterCollection parametry) where T : new()
        {
            SelectedData dane = sesja.ExecuteQueryWithMetadata(sql);
            string[] kolumny = dane.ResultSet[0].Rows.Select(r => Convert.ToString(r.Values[0])).ToArray();
            var wlasciwosci = kolumny.Select(k => typeof(T).GetProperty(k)).ToArray();
            var wynik = new List<T>();
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
            {
                T obiekt = new T();
                for (int i = 0; i < kolumny.Length; i++)
                {
                    var w = wlasciwosci[i];
                    object v = wiersz.Values[i];
                    if (w == null || !w.CanWrite || v == null || v is DBNull) continue;
                    Type typ = Nullable.GetUnderlyingType(w.PropertyType) ?? w.PropertyType;
                    w.SetValue(obiekt, typ.IsInstanceOfType(v) ? v : Convert.ChangeType(v, typ));
                }
                wynik.Add(obiekt);
            }
            return wynik;
        }
    }
}
