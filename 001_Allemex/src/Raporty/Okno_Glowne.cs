using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Raporty
{
    /// <summary>
    /// What the standard stock reports read the program's database through: a statement's rows
    /// go into the table of the prepared pair of grids (GetTabela), for the report to read and to
    /// show in the other one (GetTabelaSiatka).
    /// </summary>
    public static class Okno_Glowne
    {
        static string NazwaTabeli;
        static string Filtr;

        public static GridControl GetTabela { get; private set; } = new GridControl();

        public static GridControl GetTabelaSiatka { get; private set; } = new GridControl();

        /// <summary>
        /// The signed-in user the reports are made for; with log-in off nobody is signed in, and
        /// they are made for no one: a user of no supplier, stored nowhere.
        /// </summary>
        public static Allemex.Dodatki.Uzytkownik GetUzytkownik => Allemex.Dodatki.Uzytkownik.Zalogowany ?? new Allemex.Dodatki.Uzytkownik(new DevExpress.Xpo.Session());

        /// <summary>New empty grids for the rows of the table Tabela; a Filtr given keeps only its rows (a row filter of the table's columns).</summary>
        public static void PrzygotujTabele(string Tabela, string Filtr)
        {
            NazwaTabeli = Tabela;
            Okno_Glowne.Filtr = Filtr;
            GetTabela = new GridControl();
            GetTabelaSiatka = new GridControl();
        }

        /// <summary>Runs the statement, with the parameters given, on the program's database and puts its rows into GetTabela as a table.</summary>
        public static void Zapytanie(string Sql, params SqlParameter[] Parametry)
        {
            DataTable Wynik = new DataTable(NazwaTabeli);
            using (SqlCommand Polecenie = new SqlCommand(Sql, Komendy.polaczenieSQL))
            using (SqlDataAdapter Adapter = new SqlDataAdapter(Polecenie))
            {
                Polecenie.Parameters.AddRange(Parametry);
                Adapter.Fill(Wynik);
            }
            if (!string.IsNullOrEmpty(Filtr))
                Wynik = new DataView(Wynik) { RowFilter = Filtr }.ToTable(NazwaTabeli);
            GetTabela.DataSource = Wynik;
        }

        /// <summary>The number as a statement writes it (a dot before the decimals).</summary>
        public static string FormatujLiczbe(object Liczba)
        {
            return Convert.ToString(Liczba, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The shared context of the standard stock reports: the warehouse and supplier reported, and the descriptions the columns show.</summary>
    public static class RM_standardowy
    {
        public static string Magazyn { get; set; } = "";
        public static string IdDostawca { get; set; } = "";

        public static string StanPoczatkowyOpis { get; set; }
        public static string WartoscStanuPoczatkowegoOpis { get; set; }
        public static string PrzyjetoOpis { get; set; }
        public static string WartoscPrzyjeciaOpis { get; set; }
        public static string WydanoOpis { get; set; }
        public static string WartoscWydaniaOpis { get; set; }
        public static string WartoscSprzedazyOpis { get; set; }
        public static string StanOpis { get; set; }
        public static string WartoscStanuOpis { get; set; }

        static RM_standardowy()
        {
            WyzerujContext();
        }

        /// <summary>Puts the columns' descriptions back to their units: quantities in the goods' units, values in złoty.</summary>
        public static void WyzerujContext()
        {
            StanPoczatkowyOpis = PrzyjetoOpis = WydanoOpis = StanOpis = "ilość";
            WartoscStanuPoczatkowegoOpis = WartoscPrzyjeciaOpis = WartoscWydaniaOpis = WartoscSprzedazyOpis = WartoscStanuOpis = "zł";
        }
    }

    /// <summary>The program's language on a window's texts.</summary>
    public static class ElementsCulture
    {
        public static void Zastosuj(Form Okno)
        {
            (Okno as XtraForm)?.TlumaczInterfejs();
        }
    }
}
