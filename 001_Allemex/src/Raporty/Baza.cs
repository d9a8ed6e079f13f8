// Stand-ins for the report reads of two databases that are not here: the central catalogue's
// tables (KatalogBazy, Baza.Db; PPS_2_Protokol_Raport_Przestawna) and the ERP's stored report
// queries (XPGradedRaportSQL, Baza.Raport; its PW breakdown RozbiciePW for Raport_PWO_Przestawna).
// Each read fails with no connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Raporty
{
    /// <summary>
    /// The report queries the report windows run (Baza.Raport), each a stored procedure taking the
    /// period as parameters.
    /// </summary>
    public static class Baza
    {
        public static readonly XPGradedRaportSQL Raport = new XPGradedRaportSQL();

        /// <summary>Statements over the tables of the central catalogue (Katalog_QueryBuilder).</summary>
        public static readonly KatalogBazy Db = new KatalogBazy();

        /// <summary>Choosing the files a report is exported to.</summary>
        public static class BazaSQL
        {
            /// <summary>Asks where to save a file of the given extension; empty when cancelled.</summary>
            public static string WskazNazwePliku(string Rozszerzenie, string Filtr)
            {
                using (System.Windows.Forms.SaveFileDialog Dialog = new System.Windows.Forms.SaveFileDialog { DefaultExt = Rozszerzenie, Filter = Filtr })
                    return Dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? Dialog.FileName : "";
            }
        }
    }

    /// <summary>
    /// The tables of the central catalogue and the reads of them: a statement's rows as a table
    /// of a data set, with the parameters its builder registered for it.
    /// </summary>
    public class KatalogBazy
    {
        /// <summary>The parameters each statement text takes (registered by its builder).</summary>
        public readonly Dictionary<string, Dictionary<string, object>> Parametry = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>The name of a table of the central catalogue, quoted.</summary>
        public string KatalogCentralny(string Tabela)
        {
            return "[dbo].[" + Tabela + "]";
        }

        /// <summary>The rows of the statement as the table NazwaTabeli of a new data set; a failed read is a DarExceptions.</summary>
        public DataSet ReadDataSet(string Zapytanie, string NazwaTabeli)
        {
            DataSet Wynik = new DataSet();
            try
            {
                using (SqlCommand polecenie = new SqlCommand(Zapytanie, Komendy.polaczenieSQL))
                {
                    Dictionary<string, object> parametry;
                    if (Parametry.TryGetValue(Zapytanie, out parametry))
                        foreach (KeyValuePair<string, object> p in parametry)
                            polecenie.Parameters.AddWithValue(p.Key, p.Value);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(polecenie))
                        adapter.Fill(Wynik, NazwaTabeli);
                }
            }
            catch (Exception x)
            {
                throw new DarExceptions(x.Message, x is SqlException ? DarExceptionsCategory.ERROR_ADOQUERY : DarExceptionsCategory.ERROR_CONNECTION, x);
            }
            return Wynik;
        }
    }

    /// <summary>The stored report queries and the rows they return.</summary>
    public class XPGradedRaportSQL
    {
        /// <summary>A line of the waste generation documents (PWO) split by voivodeship and branch.</summary>
        public class Raport_WO
        {
            public string KodOdpadu { get; set; }
            public string Województwo { get; set; }
            public string Oddzial { get; set; }
            public decimal Kg { get; set; }
        }

        /// <summary>
        /// The waste of the period's PWO documents, by code, voivodeship and branch (procedure
        /// RozbiciePW_GetOdpady); a bound not given reaches the query as NULL.
        /// </summary>
        public List<Raport_WO> RozbiciePW_GetOdpady(object DataOd, object DataDo)
        {
            List<Raport_WO> wiersze = new List<Raport_WO>();
            using (SqlCommand polecenie = new SqlCommand("RozbiciePW_GetOdpady", Komendy.polaczenieSQL))
            {
                polecenie.CommandType = CommandType.StoredProcedure;
                polecenie.Parameters.AddWithValue("@DataOd", DataOd ?? DBNull.Value);
                polecenie.Parameters.AddWithValue("@DataDo", DataDo ?? DBNull.Value);
                using (SqlDataReader czytnik = polecenie.ExecuteReader())
                {
                    while (czytnik.Read())
                    {
                        wiersze.Add(new Raport_WO()
                        {
                            KodOdpadu = Convert.ToString(czytnik["KodOdpadu"]),
                            Województwo = Convert.ToString(czytnik["Wojewodztwo"]),
                            Oddzial = Convert.ToString(czytnik["Oddzial"]),
                            Kg = Convert.ToDecimal(czytnik["Kg"] == DBNull.Value ? 0m : czytnik["Kg"])
                        });
                    }
                }
            }
            return wiersze;
        }
    }
}
