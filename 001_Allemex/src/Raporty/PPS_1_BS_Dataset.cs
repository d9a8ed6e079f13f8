/*
 * Defines a typed DataSet for a report on sale protocol goods lines. It has one table,
 * PPS_1_BS_Towary, whose constructor lays out every column, and a row class whose properties read
 * and write those columns by name. The table overrides row creation so that each row it makes is a
 * PPS_1_BS_TowaryRow, which NewPPS_1_BS_TowaryRow then hands out already cast. A caller makes a
 * row with that method, sets its properties and adds it to the table's Rows.
 */
using System;
using System.Data;

namespace Allemex.Raporty
{
    /// <summary>
    /// The table the sale protocol line descriptions report fills: a row per goods line of a
    /// protocol, with the protocol's number and date and the totals of its source document.
    /// </summary>
    public class PPS_1_BS_Dataset : DataSet
    {
        public class PPS_1_BS_TowaryDataTable : DataTable
        {
            /// <summary>
            /// The table's name goes to the base constructor. Each row property relies on a column
            /// of exactly its own name being added here, so removing or renaming a column without
            /// changing the matching property makes that property throw ArgumentException when it
            /// is first used.
            /// </summary>
            public PPS_1_BS_TowaryDataTable() : base("PPS_1_BS_Towary")
            {
                Columns.Add("PPS_1_BS_ID", typeof(int));
                Columns.Add("PPS_1_BS_Towary_ID", typeof(int));
                Columns.Add("TowarID", typeof(int));
                Columns.Add("MagazynID", typeof(int));
                Columns.Add("Towar", typeof(string));
                Columns.Add("OpisTowaru", typeof(string));
                Columns.Add("NrMagazynu", typeof(string));
                Columns.Add("Magazyn", typeof(string));
                Columns.Add("Ilosc", typeof(decimal));
                Columns.Add("CenaNetto", typeof(decimal));
                Columns.Add("Wartosc_Towaru", typeof(decimal));
                Columns.Add("Przychodzace", typeof(bool));
                Columns.Add("Numer_Dokumentu", typeof(string));
                Columns.Add("Data_Dokumentu", typeof(DateTime));
                Columns.Add("PPS_1_Przychodzace_Numer_Dokumentu", typeof(string));
                Columns.Add("PPS_1_Przychodzace_Data_Dokumentu", typeof(DateTime));
                Columns.Add("Dokument", typeof(string));
                // Rok and Miesiac are byte columns, so they hold only whole values from 0 to 255.
                Columns.Add("Rok", typeof(byte));
                Columns.Add("Miesiac", typeof(byte));
                Columns.Add("Ilosc_Razem", typeof(decimal));
                Columns.Add("Ilosc_Razem_Wartosc", typeof(decimal));
                Columns.Add("Ilosc_Razem_Umowa", typeof(decimal));
                Columns.Add("Data_Poczatkowa", typeof(DateTime));
                Columns.Add("Data_Koncowa", typeof(DateTime));
                Columns.Add("OkresOd", typeof(DateTime));
                Columns.Add("OkresDo", typeof(DateTime));
                Columns.Add("KodTowaru", typeof(string));
                Columns.Add("NumerOdpadu", typeof(string));
                Columns.Add("NumerKPO", typeof(string));
                Columns.Add("KodOdpadu", typeof(string));
                Columns.Add("Waga_Transportu", typeof(decimal));
                Columns.Add("Pod_Ilosc_Razem", typeof(decimal));
                Columns.Add("Pod_Ilosc_Razem_Wartosc", typeof(decimal));
                Columns.Add("Pod_Ilosc_Razem_Umowa", typeof(decimal));
                Columns.Add("Waga_Poczatkowa", typeof(decimal));
                Columns.Add("Waga_Poczatkowa_Umowa", typeof(decimal));
                Columns.Add("Waga_Przelicznik", typeof(decimal));
            }

            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder below, which is why this cast
            /// succeeds. The row stays detached until the caller adds it to Rows, and every column
            /// not yet set holds DBNull.
            /// </summary>
            public PPS_1_BS_TowaryRow NewPPS_1_BS_TowaryRow() => (PPS_1_BS_TowaryRow)NewRow();

            /// <summary>
            /// GetRowType reports the row class to DataTable, which uses it when it makes arrays of
            /// rows. It must name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() => typeof(PPS_1_BS_TowaryRow);

            /// <summary>
            /// Each row that NewRow returns comes from this override, so replacing it with the base
            /// row type would make the cast in NewPPS_1_BS_TowaryRow throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PPS_1_BS_TowaryRow(builder);
        }

        public class PPS_1_BS_TowaryRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside the assembly can't create a row
            /// directly and gets rows through NewPPS_1_BS_TowaryRow.
            /// </summary>
            internal PPS_1_BS_TowaryRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each property indexes the row by its own name through nameof, so a property and its
            /// column must keep the same name. The int, decimal and bool getters cast the stored
            /// object directly: on a column that still holds DBNull they throw
            /// InvalidCastException, so whoever fills a row must set these columns before anything
            /// reads them.
            /// </summary>
            public int PPS_1_BS_ID { get => (int)this[nameof(PPS_1_BS_ID)]; set => this[nameof(PPS_1_BS_ID)] = value; }
            public int PPS_1_BS_Towary_ID { get => (int)this[nameof(PPS_1_BS_Towary_ID)]; set => this[nameof(PPS_1_BS_Towary_ID)] = value; }
            public int TowarID { get => (int)this[nameof(TowarID)]; set => this[nameof(TowarID)] = value; }
            public int MagazynID { get => (int)this[nameof(MagazynID)]; set => this[nameof(MagazynID)] = value; }
            /// <summary>
            /// String getters use as, so a column that still holds DBNull reads back as null
            /// instead of throwing.
            /// </summary>
            public string Towar { get => this[nameof(Towar)] as string; set => this[nameof(Towar)] = value; }
            public string OpisTowaru { get => this[nameof(OpisTowaru)] as string; set => this[nameof(OpisTowaru)] = value; }
            public string NrMagazynu { get => this[nameof(NrMagazynu)] as string; set => this[nameof(NrMagazynu)] = value; }
            public string Magazyn { get => this[nameof(Magazyn)] as string; set => this[nameof(Magazyn)] = value; }
            public decimal Ilosc { get => (decimal)this[nameof(Ilosc)]; set => this[nameof(Ilosc)] = value; }
            public decimal CenaNetto { get => (decimal)this[nameof(CenaNetto)]; set => this[nameof(CenaNetto)] = value; }
            public decimal Wartosc_Towaru { get => (decimal)this[nameof(Wartosc_Towaru)]; set => this[nameof(Wartosc_Towaru)] = value; }
            public bool Przychodzace { get => (bool)this[nameof(Przychodzace)]; set => this[nameof(Przychodzace)] = value; }
            public string Numer_Dokumentu { get => this[nameof(Numer_Dokumentu)] as string; set => this[nameof(Numer_Dokumentu)] = value; }
            /// <summary>
            /// DateTime getters follow the rule of the numeric ones: an unset date column throws on
            /// read rather than returning DateTime.MinValue.
            /// </summary>
            public DateTime Data_Dokumentu { get => (DateTime)this[nameof(Data_Dokumentu)]; set => this[nameof(Data_Dokumentu)] = value; }
            public string PPS_1_Przychodzace_Numer_Dokumentu { get => this[nameof(PPS_1_Przychodzace_Numer_Dokumentu)] as string; set => this[nameof(PPS_1_Przychodzace_Numer_Dokumentu)] = value; }
            public DateTime PPS_1_Przychodzace_Data_Dokumentu { get => (DateTime)this[nameof(PPS_1_Przychodzace_Data_Dokumentu)]; set => this[nameof(PPS_1_Przychodzace_Data_Dokumentu)] = value; }
            public string Dokument { get => this[nameof(Dokument)] as string; set => this[nameof(Dokument)] = value; }
            /// <summary>
            /// The property is typed byte, so assigning an int, such as a month of 12, needs an
            /// explicit cast. That cast silently wraps values above 255 in an unchecked context and
            /// throws OverflowException in a checked one.
            /// </summary>
            public byte Rok { get => (byte)this[nameof(Rok)]; set => this[nameof(Rok)] = value; }
            public byte Miesiac { get => (byte)this[nameof(Miesiac)]; set => this[nameof(Miesiac)] = value; }
            public decimal Ilosc_Razem { get => (decimal)this[nameof(Ilosc_Razem)]; set => this[nameof(Ilosc_Razem)] = value; }
            public decimal Ilosc_Razem_Wartosc { get => (decimal)this[nameof(Ilosc_Razem_Wartosc)]; set => this[nameof(Ilosc_Razem_Wartosc)] = value; }
            public decimal Ilosc_Razem_Umowa { get => (decimal)this[nameof(Ilosc_Razem_Umowa)]; set => this[nameof(Ilosc_Razem_Umowa)] = value; }
            public DateTime Data_Poczatkowa { get => (DateTime)this[nameof(Data_Poczatkowa)]; set => this[nameof(Data_Poczatkowa)] = value; }
            public DateTime Data_Koncowa { get => (DateTime)this[nameof(Data_Koncowa)]; set => this[nameof(Data_Koncowa)] = value; }
            public DateTime OkresOd { get => (DateTime)this[nameof(OkresOd)]; set => this[nameof(OkresOd)] = value; }
            public DateTime OkresDo { get => (DateTime)this[nameof(OkresDo)]; set => this[nameof(OkresDo)] = value; }
            public string KodTowaru { get => this[nameof(KodTowaru)] as string; set => this[nameof(KodTowaru)] = value; }
            public string NumerOdpadu { get => this[nameof(NumerOdpadu)] as string; set => this[nameof(NumerOdpadu)] = value; }
            public string NumerKPO { get => this[nameof(NumerKPO)] as string; set => this[nameof(NumerKPO)] = value; }
            public string KodOdpadu { get => this[nameof(KodOdpadu)] as string; set => this[nameof(KodOdpadu)] = value; }
            public decimal Waga_Transportu { get => (decimal)this[nameof(Waga_Transportu)]; set => this[nameof(Waga_Transportu)] = value; }
            public decimal Pod_Ilosc_Razem { get => (decimal)this[nameof(Pod_Ilosc_Razem)]; set => this[nameof(Pod_Ilosc_Razem)] = value; }
            public decimal Pod_Ilosc_Razem_Wartosc { get => (decimal)this[nameof(Pod_Ilosc_Razem_Wartosc)]; set => this[nameof(Pod_Ilosc_Razem_Wartosc)] = value; }
            public decimal Pod_Ilosc_Razem_Umowa { get => (decimal)this[nameof(Pod_Ilosc_Razem_Umowa)]; set => this[nameof(Pod_Ilosc_Razem_Umowa)] = value; }
            public decimal Waga_Poczatkowa { get => (decimal)this[nameof(Waga_Poczatkowa)]; set => this[nameof(Waga_Poczatkowa)] = value; }
            public decimal Waga_Poczatkowa_Umowa { get => (decimal)this[nameof(Waga_Poczatkowa_Umowa)]; set => this[nameof(Waga_Poczatkowa_Umowa)] = value; }
            public decimal Waga_Przelicznik { get => (decimal)this[nameof(Waga_Przelicznik)]; set => this[nameof(Waga_Przelicznik)] = value; }
        }
    }
}
