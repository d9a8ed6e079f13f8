// Stand-in for the typed data set of another program's database: its report procedures and their
// rows (DokumentMAGId, Id_Symbol, Mag_Symbol, DokumentHandlowyId belong to no class of this
// program's store). That database is not here, so each query fails with no connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Raporty.dsAllemexTableAdapters
{
    /// <summary>
    /// The report queries of that database, each a stored procedure taking the period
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

        /// <summary>
        /// Sales invoices of the period (procedure RaportFakturSprzedazy), the kinds chosen by the
        /// flags: purchase, internal, intra-community, currency, export, advance, pro forma and
        /// plain invoices.
        /// </summary>
        public List<RaportFakturRow> GetRaportFakturSprzedazy(DateTime DataOd, DateTime DataDo, bool Zakup, bool Wewnetrzna, bool WE, bool Walutowa, bool Eksportowa, bool Zaliczkowa = false, bool ProForma = false, bool Faktura = false)
        {
            return RaportFaktur("RaportFakturSprzedazy", DataOd, DataDo, new Dictionary<string, object>() { { "@Zakup", Zakup }, { "@Wewnetrzna", Wewnetrzna }, { "@WE", WE }, { "@Walutowa", Walutowa }, { "@Eksportowa", Eksportowa }, { "@Zaliczkowa", Zaliczkowa }, { "@ProForma", ProForma }, { "@Faktura", Faktura } });
        }

        /// <summary>Purchase invoices of the period (procedure RaportFakturZakupu).</summary>
        public List<RaportFakturRow> GetRaportFakturZakupu(DateTime DataOd, DateTime DataDo)
        {
            return RaportFaktur("RaportFakturZakupu", DataOd, DataDo, new Dictionary<string, object>());
        }

        List<RaportFakturRow> RaportFaktur(string Procedura, DateTime DataOd, DateTime DataDo, Dictionary<string, object> Flagi)
        {
            List<RaportFakturRow> wiersze = new List<RaportFakturRow>();
            using (SqlCommand polecenie = new SqlCommand(Procedura, Komendy.polaczenieSQL))
            {
                polecenie.CommandType = CommandType.StoredProcedure;
                polecenie.Parameters.AddWithValue("@DataOd", DataOd);
                polecenie.Parameters.AddWithValue("@DataDo", DataDo);
                foreach (KeyValuePair<string, object> flaga in Flagi)
                    polecenie.Parameters.AddWithValue(flaga.Key, flaga.Value);
                using (SqlDataReader czytnik = polecenie.ExecuteReader())
                {
                    while (czytnik.Read())
                    {
                        wiersze.Add(new RaportFakturRow()
                        {
                            DokumentHandlowyId = Convert.ToInt32(czytnik["DokumentHandlowyId"]),
                            DokumentHandlowyNumer = Convert.ToString(czytnik["DokumentHandlowyNumer"]),
                            DokumentHandlowyPrefix = Convert.ToInt32(czytnik["DokumentHandlowyPrefix"]),
                            Kontrahent = Convert.ToString(czytnik["Kontrahent"]),
                            DataDokumentu = czytnik["DataDokumentu"],
                            WalutaSymbol = Convert.ToString(czytnik["WalutaSymbol"]),
                            WalutaKurs = Convert.ToDecimal(czytnik["WalutaKurs"]),
                            WalutaDataKursu = czytnik["WalutaDataKursu"],
                            WartoscNetto = Convert.ToDecimal(czytnik["WartoscNetto"]),
                            Vat = Convert.ToDecimal(czytnik["Vat"]),
                            WartoscBrutto = Convert.ToDecimal(czytnik["WartoscBrutto"]),
                            WartoscNettoPLN = Convert.ToDecimal(czytnik["WartoscNettoPLN"]),
                            VatPLN = Convert.ToDecimal(czytnik["VatPLN"]),
                            WartoscBruttoPLN = Convert.ToDecimal(czytnik["WartoscBruttoPLN"])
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

    /// <summary>
    /// An invoice of the period: its id, number and kind (prefix), contractor and date, currency
    /// with rate and its date, values in the currency and in PLN. The dates stay as read, so that
    /// a missing one is a database null.
    /// </summary>
    public class RaportFakturRow
    {
        public int DokumentHandlowyId { get; set; }
        public string DokumentHandlowyNumer { get; set; }
        public int DokumentHandlowyPrefix { get; set; }
        public string Kontrahent { get; set; }
        public object DataDokumentu { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public object WalutaDataKursu { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal Vat { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNettoPLN { get; set; }
        public decimal VatPLN { get; set; }
        public decimal WartoscBruttoPLN { get; set; }
    }
}
