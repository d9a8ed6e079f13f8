using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Raporty
{
    /// <summary>
    /// The report queries the report windows run on the program's database (Baza.Raport), each a
    /// stored procedure taking the period as parameters.
    /// </summary>
    public static class Baza
    {
        public static readonly XPGradedRaportSQL Raport = new XPGradedRaportSQL();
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
