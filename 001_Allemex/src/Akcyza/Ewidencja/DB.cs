using System.Data;
using System.Data.Common;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Akcyza.Ewidencja
{
    /// <summary>
    /// Queries of the excise register on the database the program is connected to: the rows come
    /// back as a reader whose columns carry the names the query gives them.
    /// </summary>
    public static class DB
    {
        public static DbDataReader ExecuteReader(string Sql)
        {
            // The first result set describes the columns (name first), the second holds the rows.
            SelectedData dane = XpoDefault.GetSession().ExecuteQueryWithMetadata(Sql);
            DataTable wynik = new DataTable();
            foreach (SelectStatementResultRow kolumna in dane.ResultSet[0].Rows)
                wynik.Columns.Add((string)kolumna.Values[0], typeof(object));
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
                wynik.Rows.Add(wiersz.Values);
            return wynik.CreateDataReader();
        }
    }
}
