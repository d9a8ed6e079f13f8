using System;
using System.Data;
using System.Data.OleDb;

namespace Allemex.Odpady
{
    /// <summary>The goods cards read from a CSV file: the table Dane_Csv.</summary>
    public class Baza_Danych_CsvDataSet : DataSet
    {
        public Baza_Danych_CsvDataSet()
        {
            Tables.Add(Dane_Csv);
        }

        public Dane_CsvDataTable Dane_Csv { get; } = new Dane_CsvDataTable();
    }

    /// <summary>
    /// The rows of a goods cards' CSV file; two layouts: Isk* (status, action, index, VAT rate,
    /// purchase price) and ISK* (Id, class, code, VAT rate, price).
    /// </summary>
    public class Dane_CsvDataTable : DataTable
    {
        public Dane_CsvDataTable() : base("Dane_Csv")
        {
            foreach (string kolumna in new[] { "IskStatus", "IskAkcja", "IskIndeks", "IskFvat_Pogrubioned4", "Id", "ISKLASY", "ISKOD", "ISKVAT" })
                Columns.Add(kolumna, typeof(string));
            Columns.Add("IskCenaZak", typeof(decimal));
            Columns.Add("ISKCENA", typeof(decimal));
        }

        protected override Type GetRowType() => typeof(Dane_CsvRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Dane_CsvRow(builder);
    }

    /// <summary>One row of the goods cards' CSV file.</summary>
    public class Dane_CsvRow : DataRow
    {
        internal Dane_CsvRow(DataRowBuilder builder) : base(builder) { }

        public string IskStatus => (string)this["IskStatus"];
        public string IskAkcja => (string)this["IskAkcja"];
        public string IskIndeks => (string)this["IskIndeks"];
        public string IskFvat_Pogrubioned4 => (string)this["IskFvat_Pogrubioned4"];
        public decimal IskCenaZak => (decimal)this["IskCenaZak"];
        public string Id => (string)this["Id"];
        public string ISKLASY => (string)this["ISKLASY"];
        public string ISKOD => (string)this["ISKOD"];
        public string ISKVAT => (string)this["ISKVAT"];
        public decimal ISKCENA => (decimal)this["ISKCENA"];
    }

    /// <summary>
    /// Fills the table Dane_Csv from the file Dane_Csv.csv of the folder its connection names
    /// (a text OLE DB connection; Program.ImportujCSV puts the chosen file there).
    /// </summary>
    public class Dane_CsvDataTableAdapter
    {
        /// <summary>The name of the file the adapter reads.</summary>
        public const string NazwaPliku = "Dane_Csv.csv";

        public OleDbConnection Connection { get; } = new OleDbConnection();

        public int Fill(Dane_CsvDataTable Tabela)
        {
            using (var adapter = new OleDbDataAdapter(new OleDbCommand("SELECT * FROM [" + NazwaPliku + "]", Connection)))
                return adapter.Fill(Tabela);
        }
    }
}
