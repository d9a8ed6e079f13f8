using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Runs a query on the company database through the program's data layer and keeps the rows it
    /// returns in Data (one column per value, named Kolumna0, Kolumna1, ...).
    /// </summary>
    public class DomGaDb
    {
        public DataTable Data { get; private set; } = new DataTable();

        public void Execute(string sql)
        {
            DataTable wynik = new DataTable();
            SelectedData dane = XpoDefault.GetSession().ExecuteQuery(sql);
            if (dane.ResultSet != null && dane.ResultSet.Length > 0)
            {
                foreach (SelectStatementResultRow wiersz in dane.ResultSet[0].Rows)
                {
                    while (wynik.Columns.Count < wiersz.Values.Length)
                        wynik.Columns.Add("Kolumna" + wynik.Columns.Count, typeof(object));
                    wynik.Rows.Add(wiersz.Values);
                }
            }
            Data = wynik;
        }
    }
}
