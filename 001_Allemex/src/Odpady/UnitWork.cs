using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A unit of work on the data layer of the given session (the waste database), with a query
    /// that reads its rows into objects of a type.
    /// </summary>
    public class UnitWork : UnitOfWork
    {
        public UnitWork(Session Polaczenie) : base(Polaczenie.DataLayer) { }

        /// <summary>
        /// The rows of the query, run with the given named parameters, as a List of objects of Typ,
        /// the columns set on its properties in their order. A failing query gives null unless
        /// RzucajWyjatki is set.
        /// </summary>
        public object ExecuteQuery(string Sql, Type Typ, bool RzucajWyjatki, string[] NazwyParametrow, object[] WartosciParametrow)
        {
            try
            {
                var Wlasciwosci = Typ.GetProperties();
                var Lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Typ));
                foreach (var Wiersz in ExecuteQuery(Sql, NazwyParametrow, WartosciParametrow).ResultSet[0].Rows)
                {
                    object Obiekt = Activator.CreateInstance(Typ, true);
                    for (int i = 0; i < Wlasciwosci.Length && i < Wiersz.Values.Length; i++)
                        Wlasciwosci[i].SetValue(Obiekt, Wiersz.Values[i] == null ? null : Convert.ChangeType(Wiersz.Values[i], Wlasciwosci[i].PropertyType));
                    Lista.Add(Obiekt);
                }
                return Lista;
            }
            catch (Exception)
            {
                if (RzucajWyjatki) throw;
                return null;
            }
        }
    }

    /// <summary>
    /// Look-ups and commands through a session's data layer, as the waste intake writes them.
    /// </summary>
    public static class UnitWork_WarstwaDanych
    {
        public static XPLiteObject FindObject(this IDataLayer Warstwa, Session Sesja, Type Typ, CriteriaOperator Kryteria, bool Usuniete)
        {
            return (XPLiteObject)Sesja.FindObject(Typ, Kryteria, Usuniete);
        }

        public static object ExecuteScalar(this IDataLayer Warstwa, string Sql, params OperandValue[] Parametry)
        {
            return new Session(Warstwa).ExecuteScalar(Sql, Nazwy(Parametry), Parametry.Select(p => p.Value).ToArray());
        }

        public static int ExecuteNonQuery(this IDataLayer Warstwa, string Sql, params OperandValue[] Parametry)
        {
            return new Session(Warstwa).ExecuteNonQuery(Sql, Nazwy(Parametry), Parametry.Select(p => p.Value).ToArray());
        }

        static string[] Nazwy(OperandValue[] Parametry) => Parametry.Select((p, i) => "p" + i).ToArray();
    }
}
