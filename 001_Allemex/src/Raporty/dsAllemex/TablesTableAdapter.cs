using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Raporty.dsAllemexTableAdapters
{
    /// <summary>
    /// The report queries of the program's database, each a stored procedure taking the period
    /// (@DataOd, @DataDo) and run on the program's SQL connection; the rows come back typed.
    /// </summary>
    public class TablesTableAdapter : IDisposable
    {
        /// <summary>Receipt documents of the period, one row each (procedure RaportZestawieniePrzyjec).</summary>
        public List<RaportZestawieniePrzyjecRow> GetRaportZestawieniePrzyjec(DateTime DataOd, DateTime DataDo)
        {
            List<RaportZestawieniePrzyjecRow> wiersze = new List<RaportZestawieniePrzyjecRow>();
            using (SqlCommand polecenie = new SqlCommand("RaportZestawieniePrzyjec", Komendy.polaczenieSQL))
            {
                polecenie.CommandType = CommandType.StoredProcedure;
                polecenie.Parameters.AddWithValue("@DataOd", DataOd);
                polecenie.Parameters.AddWithValue("@DataDo", DataDo);
                using (SqlDataReader czytnik = polecenie.ExecuteReader())
                {
                    while (czytnik.Read())
                    {
                        wiersze.Add(new RaportZestawieniePrzyjecRow()
                        {
                            DokumentMAGId = Convert.ToInt32(czytnik["DokumentMAGId"]),
                            Id_Symbol = Convert.ToString(czytnik["Id_Symbol"]),
                            DataWystawienia = Convert.ToDateTime(czytnik["DataWystawienia"]),
                            NIP = Convert.ToString(czytnik["NIP"]),
                            Dowod = Convert.ToString(czytnik["Dowod"]),
                            Pesel = Convert.ToString(czytnik["Pesel"]),
                            Kontrahent = Convert.ToString(czytnik["Kontrahent"]),
                            Adres = Convert.ToString(czytnik["Adres"]),
                            WartoscNetto = Convert.ToDecimal(czytnik["WartoscNetto"]),
                            WartoscVAT = Convert.ToDecimal(czytnik["WartoscVAT"]),
                            WartoscBrutto = Convert.ToDecimal(czytnik["WartoscBrutto"]),
                            Mag_Symbol = Convert.ToString(czytnik["Mag_Symbol"])
                        });
                    }
                }
            }
            return wiersze;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A receipt document of the period: its number, contractor, values and warehouse.</summary>
    public class RaportZestawieniePrzyjecRow
    {
        public int DokumentMAGId { get; set; }
        public string Id_Symbol { get; set; }
        public DateTime DataWystawienia { get; set; }
        public string NIP { get; set; }
        public string Dowod { get; set; }
        public string Pesel { get; set; }
        public string Kontrahent { get; set; }
        public string Adres { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscVAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public string Mag_Symbol { get; set; }
    }
}
