// Stand-in for the stations' typed data set (DataSetStations, its table Raport_PDP and adapter,
// read by Raport_PDPCzesci_WartosciCzesci): its database is not here, so the fill fails with no
// connection.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Raporty
{
    /// <summary>
    /// The stations' data set: the table Raport_PDP of the dismantled parts' lines of a period, with
    /// each line's name, net value, quantity and quantity cancelled.
    /// </summary>
    public class DataSetStations : DataSet
    {
        public Raport_PDPDataTable Raport_PDP { get; }

        public DataSetStations()
        {
            DataSetName = "DataSetStations";
            Raport_PDP = new Raport_PDPDataTable();
            Tables.Add(Raport_PDP);
        }

        /// <summary>The lines of the dismantled parts.</summary>
        public class Raport_PDPDataTable : TypedTableBase<Raport_PDPRow>
        {
            public Raport_PDPDataTable() : base()
            {
                TableName = "Raport_PDP";
                Columns.Add("NazwaNaPozycji", typeof(string));
                Columns.Add("Netto", typeof(decimal));
                Columns.Add("Ilosc", typeof(decimal));
                Columns.Add("IloscAnulowanych", typeof(decimal));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Raport_PDPRow(builder);

            protected override Type GetRowType() => typeof(Raport_PDPRow);
        }

        /// <summary>One line of a dismantled part.</summary>
        public class Raport_PDPRow : DataRow
        {
            internal Raport_PDPRow(DataRowBuilder builder) : base(builder) { }

            public string NazwaNaPozycji { get => (string)this["NazwaNaPozycji"]; set => this["NazwaNaPozycji"] = value; }
            public decimal Netto { get => (decimal)this["Netto"]; set => this["Netto"] = value; }
            public decimal Ilosc { get => (decimal)this["Ilosc"]; set => this["Ilosc"] = value; }
            public decimal IloscAnulowanych { get => (decimal)this["IloscAnulowanych"]; set => this["IloscAnulowanych"] = value; }
        }
    }
}

namespace Allemex.Raporty.DataSetStationsTableAdapters
{
    /// <summary>Fills Raport_PDP from the database's procedure of the same name for a period.</summary>
    public class Raport_PDPTableAdapter
    {
        public int Fill(DataSetStations.Raport_PDPDataTable dataTable, DateTime DataOd, DateTime DataDo)
        {
            using (SqlCommand polecenie = new SqlCommand("Raport_PDP", Komendy.polaczenieSQL) { CommandType = CommandType.StoredProcedure })
            {
                polecenie.Parameters.AddWithValue("@DataOd", DataOd);
                polecenie.Parameters.AddWithValue("@DataDo", DataDo);
                using (SqlDataAdapter adapter = new SqlDataAdapter(polecenie))
                    return adapter.Fill(dataTable);
            }
        }
    }
}
