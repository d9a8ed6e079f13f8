/*
 * Holds the data of one BS weighbridge ticket for printing: a header table and an items table,
 * each a typed DataTable subclass whose constructor defines its columns. Each row class reads its
 * own cells by column name and turns an empty (DBNull) cell into null for text or into the type's
 * default for numbers and dates. Callers get a row from NewRaportRow or NewPozycjeRow, set its
 * properties, then add it with AddRaportRow or AddPozycjeRow; until then the row is detached and
 * is not part of the table.
 */
using System;
using System.Data;

namespace Allemex.Odpady
{
    /// <summary>
    /// What a BS weighbridge ticket prints: the Raport table with the ticket's header and the
    /// Pozycje table with its weighed items.
    /// </summary>
    public class dsKwitWagowyBS : DataSet
    {
        /// <summary>
        /// Raport is added before Pozycje, so Tables[0] is the header and Tables[1] the items; the
        /// DataSet itself is named "dsKwitWagowyBS".
        /// </summary>
        public dsKwitWagowyBS() : base("dsKwitWagowyBS")
        {
            Raport = new RaportDataTable();
            Pozycje = new PozycjeDataTable();
            Tables.Add(Raport);
            Tables.Add(Pozycje);
        }

        /// <summary>
        /// Set once in the constructor and never replaced; it is the same instance held in Tables,
        /// so rows added here are what a bound printout sees.
        /// </summary>
        public RaportDataTable Raport { get; }

        public PozycjeDataTable Pozycje { get; }

        /// <summary>The Raport table: one row of the ticket header.</summary>
        public class RaportDataTable : DataTable
        {
            /// <summary>
            /// The table name "Raport" is how Tables["Raport"] finds it. The 24 columns below are
            /// added in this order, which is also the order of a row's ItemArray.
            /// </summary>
            public RaportDataTable() : base("Raport")
            {
                Columns.Add("DataWystawienia", typeof(DateTime));
                Columns.Add("NumerZlecenia", typeof(string));
                Columns.Add("RodzajKwitu", typeof(string));
                Columns.Add("NumerRejestracyjny", typeof(string));
                Columns.Add("Kierowca_Imie", typeof(string));
                Columns.Add("Kierowca_Nazwisko", typeof(string));
                Columns.Add("Kierowca_DowodOsobisty", typeof(string));
                Columns.Add("PoczatekRozwazania", typeof(DateTime));
                Columns.Add("KoniecRozwazania", typeof(DateTime));
                Columns.Add("Kierowca_PESEL", typeof(string));
                Columns.Add("Jednostka", typeof(string));
                Columns.Add("Masa_Netto", typeof(decimal));
                Columns.Add("Masa_Brutto", typeof(decimal));
                Columns.Add("Masa_Tara", typeof(decimal));
                Columns.Add("MasaZanieczyszczen", typeof(decimal));
                Columns.Add("Opakowanie_Nazwa", typeof(string));
                Columns.Add("Opakowanie_Masa", typeof(decimal));
                Columns.Add("Kontener_Nazwa", typeof(string));
                Columns.Add("Kontener_Masa", typeof(decimal));
                Columns.Add("Status", typeof(string));
                Columns.Add("Anulowany", typeof(string));
                Columns.Add("Kontrahent", typeof(string));
                Columns.Add("WykorzystanoKontener", typeof(string));
                Columns.Add("NumerStrony", typeof(int));
            }
            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder below, which creates a RaportRow, so
            /// this cast succeeds.
            /// </summary>
            public RaportRow NewRaportRow() => (RaportRow)NewRow();
            public void AddRaportRow(RaportRow Wiersz) => Rows.Add(Wiersz);
            /// <summary>
            /// Tells DataTable which row class it holds, so the row arrays it creates are RaportRow
            /// arrays.
            /// </summary>
            protected override Type GetRowType() => typeof(RaportRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RaportRow(builder);
        }

        public class RaportRow : DataRow
        {
            internal RaportRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An empty cell reads as default(DateTime), i.e. 0001-01-01 00:00, which cannot be
            /// told apart from a stored DateTime.MinValue. The setter of a value-type column always
            /// stores a value, never DBNull.
            /// </summary>
            public DateTime DataWystawienia { get => this["DataWystawienia"] is DateTime v ? v : default(DateTime); set => this["DataWystawienia"] = value; }
            /// <summary>
            /// The getter uses "as", so DBNull reads back as null; the setter stores null as
            /// DBNull, so writing null and then reading gives null again.
            /// </summary>
            public string NumerZlecenia { get => this["NumerZlecenia"] as string; set => this["NumerZlecenia"] = (object)value ?? DBNull.Value; }
            public string RodzajKwitu { get => this["RodzajKwitu"] as string; set => this["RodzajKwitu"] = (object)value ?? DBNull.Value; }
            public string NumerRejestracyjny { get => this["NumerRejestracyjny"] as string; set => this["NumerRejestracyjny"] = (object)value ?? DBNull.Value; }
            public string Kierowca_Imie { get => this["Kierowca_Imie"] as string; set => this["Kierowca_Imie"] = (object)value ?? DBNull.Value; }
            public string Kierowca_Nazwisko { get => this["Kierowca_Nazwisko"] as string; set => this["Kierowca_Nazwisko"] = (object)value ?? DBNull.Value; }
            public string Kierowca_DowodOsobisty { get => this["Kierowca_DowodOsobisty"] as string; set => this["Kierowca_DowodOsobisty"] = (object)value ?? DBNull.Value; }
            public DateTime PoczatekRozwazania { get => this["PoczatekRozwazania"] is DateTime v ? v : default(DateTime); set => this["PoczatekRozwazania"] = value; }
            public DateTime KoniecRozwazania { get => this["KoniecRozwazania"] is DateTime v ? v : default(DateTime); set => this["KoniecRozwazania"] = value; }
            public string Kierowca_PESEL { get => this["Kierowca_PESEL"] as string; set => this["Kierowca_PESEL"] = (object)value ?? DBNull.Value; }
            public string Jednostka { get => this["Jednostka"] as string; set => this["Jednostka"] = (object)value ?? DBNull.Value; }
            /// <summary>
            /// Each mass is stored exactly as given: the row computes none from the others, so
            /// Masa_Netto does not follow from Masa_Brutto and Masa_Tara here. An empty cell reads
            /// as 0.
            /// </summary>
            public decimal Masa_Netto { get => this["Masa_Netto"] is decimal v ? v : default(decimal); set => this["Masa_Netto"] = value; }
            public decimal Masa_Brutto { get => this["Masa_Brutto"] is decimal v ? v : default(decimal); set => this["Masa_Brutto"] = value; }
            public decimal Masa_Tara { get => this["Masa_Tara"] is decimal v ? v : default(decimal); set => this["Masa_Tara"] = value; }
            public decimal MasaZanieczyszczen { get => this["MasaZanieczyszczen"] is decimal v ? v : default(decimal); set => this["MasaZanieczyszczen"] = value; }
            public string Opakowanie_Nazwa { get => this["Opakowanie_Nazwa"] as string; set => this["Opakowanie_Nazwa"] = (object)value ?? DBNull.Value; }
            public decimal Opakowanie_Masa { get => this["Opakowanie_Masa"] is decimal v ? v : default(decimal); set => this["Opakowanie_Masa"] = value; }
            public string Kontener_Nazwa { get => this["Kontener_Nazwa"] as string; set => this["Kontener_Nazwa"] = (object)value ?? DBNull.Value; }
            public decimal Kontener_Masa { get => this["Kontener_Masa"] is decimal v ? v : default(decimal); set => this["Kontener_Masa"] = value; }
            public string Status { get => this["Status"] as string; set => this["Status"] = (object)value ?? DBNull.Value; }
            public string Anulowany { get => this["Anulowany"] as string; set => this["Anulowany"] = (object)value ?? DBNull.Value; }
            public string Kontrahent { get => this["Kontrahent"] as string; set => this["Kontrahent"] = (object)value ?? DBNull.Value; }
            public string WykorzystanoKontener { get => this["WykorzystanoKontener"] as string; set => this["WykorzystanoKontener"] = (object)value ?? DBNull.Value; }
            /// <summary>
            /// An unset page number reads as 0.
            /// </summary>
            public int NumerStrony { get => this["NumerStrony"] is int v ? v : default(int); set => this["NumerStrony"] = value; }
        }

        /// <summary>The Pozycje table: one row per weighed item.</summary>
        public class PozycjeDataTable : DataTable
        {
            /// <summary>
            /// Item weights are float columns, while the header masses are decimal; a value such as
            /// 0.1 carries float rounding once it is stored here.
            /// </summary>
            public PozycjeDataTable() : base("Pozycje")
            {
                Columns.Add("Waga", typeof(float));
                Columns.Add("Odpad", typeof(string));
                Columns.Add("Zanieczyszczenia", typeof(float));
            }
            /// <summary>
            /// As in RaportDataTable, the cast is valid because NewRowFromBuilder creates
            /// PozycjeRow, and the row stays detached until AddPozycjeRow.
            /// </summary>
            public PozycjeRow NewPozycjeRow() => (PozycjeRow)NewRow();
            public void AddPozycjeRow(PozycjeRow Wiersz) => Rows.Add(Wiersz);
            protected override Type GetRowType() => typeof(PozycjeRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PozycjeRow(builder);
        }

        public class PozycjeRow : DataRow
        {
            internal PozycjeRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The cell is read only as a boxed float, which the float column holds; an empty Waga
            /// or Zanieczyszczenia reads as 0.
            /// </summary>
            public float Waga { get => this["Waga"] is float v ? v : default(float); set => this["Waga"] = value; }
            public string Odpad { get => this["Odpad"] as string; set => this["Odpad"] = (object)value ?? DBNull.Value; }
            public float Zanieczyszczenia { get => this["Zanieczyszczenia"] is float v ? v : default(float); set => this["Zanieczyszczenia"] = value; }
        }
    }
}
