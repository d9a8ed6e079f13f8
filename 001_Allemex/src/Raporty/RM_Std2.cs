/*
 * Builds a stock-movement report for standard equipment types in a DevExpress form. GenerujRaport
 * runs a series of SQL queries through the main window and reads each result table from the main
 * window's grid. It merges the rows into the Raport list through Znajdz, which keys rows by name,
 * waste code and unit. It then derives Stan from the start balance, receipts and issues, and binds
 * the list to the Lista grid with freshly built columns. Load must run before a refresh, since it
 * creates Raport and fills the date editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>
    /// Plain holder of one equipment type's group and kind identifiers, description, waste code,
    /// unit, and quantity and value totals; it carries no logic.
    /// </summary>
    public class RMStdSprzet
    {
        public string NumerGrupy { get; set; }
        public string NazwaGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public string NazwaRodzaju { get; set; }
        public string Opis { get; set; }
        public string KodOdpadu { get; set; }
        public decimal Przyjeto { get; set; }
        public decimal Wydano { get; set; }
        public decimal Stan { get; set; }
        public decimal StanPoczatkowy { get; set; }
        public string Nazwa { get; set; }
        public string Jednostka { get; set; }
        public decimal WartoscPrzyjecia { get; set; }
        public decimal WartoscWydania { get; set; }
        /// <summary>The waste code the equipment row stands for (empty: none).</summary>
        public string OdpadOznacza { get; set; } = "";
    }

    public class RaportMagazynowy_Std2_Okno : XtraForm
    {
        /// <summary>
        /// One report row. Rows are told apart only by NazwaTowaru, KodOdpadu and Jednostka
        /// together, and every numeric field stays zero until a query loop sets it.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal StanPoczatkowy { get; set; }
            public decimal WartoscStanuPoczatkowego { get; set; }
            public string Grupa { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal WartoscPrzyjecia { get; set; }
            public decimal Wydano { get; set; }
            public decimal WartoscWydania { get; set; }
            public decimal WartoscSprzedazy { get; set; }  // NOWE: wartość sprzedaży
            public decimal Stan { get; set; }
            public decimal WartoscStanu { get; set; }
            public string Jednostka { get; set; }
        }

        /// <summary>
        /// Report rows in the order Znajdz first met them. The list is created in Load, emptied at
        /// the start of each GenerujRaport and bound to Lista as its data source.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        private IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn RaportMagazynowy_Std2_Okno_NazwaTowaru;
        private GridColumn RaportMagazynowy_Std2_Okno_StanPoczatkowy;
        private GridColumn RaportMagazynowy_Std2_Okno_Przyjeto;
        private GridColumn RaportMagazynowy_Std2_Okno_WartoscPrzyjecia;
        private GridColumn RaportMagazynowy_Std2_Okno_Wydano;
        private GridColumn RaportMagazynowy_Std2_Okno_StanMagazynowy;
        private GridColumn RaportMagazynowy_Std2_Okno_Grupa;
        private GridColumn RaportMagazynowy_Std2_Okno_KodOdpadu;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuUstawienia_ResetujListe;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarButtonItem MenuDrukuj_Drukuj;
        /// <summary>
        /// Start and end dates of the report; the text of their EditValue goes straight into the
        /// SQL date comparisons.
        /// </summary>
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        /// <summary>
        /// Warehouse choice. A value that parses as a long selects Id_Adresat; anything else falls
        /// back to the logged-in user's supplier id.
        /// </summary>
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private BarSubItem MenuEksportuj;
        private GridColumn colWartoscSprzedazy;

        /// <summary>
        /// Builds the controls only; Raport and the dates are set later in Load.
        /// </summary>
        public RaportMagazynowy_Std2_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Find-or-create: returns the first row whose name, waste code and unit all match by
        /// ordinal string equality, else appends a new row with those three set. Calling it twice
        /// with ("A-B", "K1", "szt") yields the same object, while ("A-B", "K1", "kg") yields a
        /// second row.
        /// </summary>
        private PozycjaRaportu Znajdz(string Nazwa, string KodOdpadu, string Jednostka)
        {
            PozycjaRaportu Znaleziona = Raport.Find(Pozycja => Pozycja.NazwaTowaru == Nazwa && Pozycja.KodOdpadu == KodOdpadu && Pozycja.Jednostka == Jednostka);
            if (Znaleziona != null)
                return Znaleziona;
            PozycjaRaportu Nowa = new PozycjaRaportu();
            Nowa.NazwaTowaru = Nazwa;
            Nowa.KodOdpadu = KodOdpadu;
            Nowa.Jednostka = Jednostka;
            Raport.Add(Nowa);
            return Nowa;
        }

        /// <summary>
        /// Rebuilds the report from scratch: lists all types, then fills start balance, receipts,
        /// issues and sales value per key, derives Stan and rebinds Lista. Each movement loop
        /// assigns rather than adds, so a value is complete only because each query groups by the
        /// key columns and returns one row per key.
        /// </summary>
        private void GenerujRaport()
        {
            string DataD;
            string DataDoP;
            string So, Magazyn;

            // Emptying first keeps a refresh from mixing in rows from an earlier run; Raport is
            // null until Load has run.
            Raport.Clear();
            GridControl Siatka, LIsta;

            // Load sets both editors to DateTime.Now, so EditValue is non-null here. ToString
            // follows the current culture's date format, and that text is what the queries compare
            // against.
            DataD = DataOd.EditValue.ToString();
            DataDoP = DataDo.EditValue.ToString();
            // Siatka and LIsta are grids owned by the main window. The code below reads each query
            // result as the DataTable in LIsta.DataSource, which is cleared here before the first
            // query.
            Okno_Glowne.PrzygotujTabele("Edit_StdTypSprzet", "");
            Siatka = Okno_Glowne.GetTabelaSiatka;
            LIsta = Okno_Glowne.GetTabela;
            LIsta.DataSource = null;
            
            try
            {
                // odczytujemy ALFABETYCZNIE wszystki sprzęt standowy
                Okno_Glowne.Zapytanie("SELECT Edit_StdTypSprzet.NumerGrupy, Edit_StdTypSprzet.NazwaGrupy, Edit_StdTypSprzet.NumerRodzaju,Edit_StdTypSprzet.NazwaRodzaju, Edit_StdTypSprzet.Opis, Edit_StdTypSprzet.KodOdpadu, Edit_StdTypSprzet.Jednostka " +
                    "FROM Edit_StdTypSprzet ORDER BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu ")
                    ;

                // to, jak wiadomo, przypisujemy do siatki
                Siatka.DataSource = Okno_Glowne.GetTabela.DataSource;
                
                // Pozycja
                for (int i = 0; i < ((DataTable)LIsta.DataSource).Rows.Count; i++)
                {
                    DataRow Wiersz = ((DataTable)LIsta.DataSource).Rows[i];
                    // ale tylko z tych niepustychprzypisanych do widoku, ktore dodajemy do raportu,
                    string NazwaMateriału = Wiersz[3] + "-" + Wiersz[4];
                    // Columns follow the SELECT: 0 NumerGrupy, 3 NazwaRodzaju, 4 Opis, 5
                    // KodOdpadu, 6 Jednostka. Only types with a non-empty waste code get a row and
                    // a group here. A key met later in a movement query still gets a row from
                    // Znajdz, but its Grupa stays null.
                    if (Wiersz[5].ToString() != "")
                    {
                        PozycjaRaportu Pozycja = Znajdz(NazwaMateriału, Wiersz[5].ToString(), Wiersz[6].ToString());
                        Pozycja.Grupa = Wiersz[0].ToString(); // numer grupy

                    }
                }

                // ustalamy maga

                Magazyn = Convert.ToString(cmbMagazyn.EditValue);
                long IdMagazynu;
                // An empty or non-numeric selection fails TryParse, since Convert.ToString of null
                // gives an empty string, and falls back to the user's Id_Dostawca formatted by
                // FormatujLiczbe. A numeric choice such as "12" gives "Edit_Sprzet.Id_Adresat = 12
                // ", and the trailing space lets the next clause start with AND.
                if (!long.TryParse(Magazyn, out IdMagazynu))
                    So = " Edit_Sprzet.Id_Adresat = " + Okno_Glowne.FormatujLiczbe(Okno_Glowne.GetUzytkownik.Id_Dostawca) + " ";
                else
                    So = "Edit_Sprzet.Id_Adresat = " + IdMagazynu + " ";

                // 1. stan poczatkowy MAGAZYNU stda na dzien ustalonej daty
                Okno_Glowne.Zapytanie("SELECT sum(Edit_Sprzet.Ilosc) AS Stan, Edit_StdTypSprzet.NazwaRodzaju, Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka  " +
                                        "FROM Edit_StdTypSprzet INNER JOIN Edit_Sprzet ON Edit_StdTypSprzet.Id_TypSprzetu=Edit_Sprzet.SprzetId " +
                                    "WHERE " + So + "AND Edit_Sprzet.DataKupna<'" + DataD + "' " +
                                    "AND NOT (Edit_Sprzet.Status=2 AND Edit_Sprzet.DataSprzedazy<@DataD) " +
                                    "GROUP BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka " +
                                    "ORDER BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu",
                                    new System.Data.SqlClient.SqlParameter("@DataD", DataD));
                
                Siatka.DataSource = LIsta.DataSource;
                for (int i = 0; i < ((DataTable)LIsta.DataSource).Rows.Count; i++)
                {
                    DataRow Wiersz = ((DataTable)LIsta.DataSource).Rows[i];
                    // Aggregate result columns are: 0 the summed quantity, 1 NazwaRodzaju, 2 Opis,
                    // 3 KodOdpadu, 4 Jednostka. The name key joins 1 and 2 with a hyphen, as the
                    // type list did, so both land on the same row.
                    string NazwaMateriału = Wiersz[1] + "-" + Wiersz[2];
                    
                    PozycjaRaportu Pozycja = Znajdz(NazwaMateriału, Wiersz[3].ToString(), Wiersz[4].ToString());
                    // The start balance counts items bought before the start date, leaving out
                    // those with Status 2 sold before it.
                    Pozycja.StanPoczatkowy = Convert.ToDecimal(Wiersz[0]);

                }

                // 2. przyjącie MSTDA w Ustalonym przedziale czasu
                Okno_Glowne.Zapytanie("SELECT sum(Edit_Sprzet.Ilosc) AS Stan, Edit_StdTypSprzet.NazwaRodzaju, Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka  " +
                                        "FROM Edit_StdTypSprzet INNER JOIN Edit_Sprzet ON Edit_StdTypSprzet.Id_TypSprzetu=Edit_Sprzet.SprzetId " +
                                    "WHERE " + So + "AND Edit_Sprzet.DataKupna>='" + DataD + "'  AND  Edit_Sprzet.DataKupna<='" + DataDoP + "' " +
                                    "GROUP BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka " +
                                    "ORDER BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu");

                Siatka.DataSource = LIsta.DataSource;
                for (int i = 0; i < ((DataTable)LIsta.DataSource).Rows.Count; i++)
                {
                    DataRow Wiersz = ((DataTable)LIsta.DataSource).Rows[i];
                    string NazwaMateriału = Wiersz[1] + "-" + Wiersz[2];
                    
                    PozycjaRaportu Pozycja = Znajdz(NazwaMateriału, Wiersz[3].ToString(), Wiersz[4].ToString());
                    // Receipts cover purchase dates from the start date to the end date, with both
                    // bounds inclusive.
                    Pozycja.Przyjeto = Convert.ToDecimal(Wiersz[0]);

                }

                // 3. wydane MSTDA w USTALONYM przedziale czasu
                Okno_Glowne.Zapytanie("SELECT sum(Edit_Sprzet.Ilosc) AS Stan, Edit_StdTypSprzet.NazwaRodzaju, Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka  " +
                                        "FROM Edit_StdTypSprzet INNER JOIN Edit_Sprzet ON Edit_StdTypSprzet.Id_TypSprzetu=Edit_Sprzet.SprzetId " +
                                    "WHERE " + So + "And Edit_Sprzet.Status=2  And Edit_Sprzet.DataSprzedazy>='" + DataD + "'  And  Edit_Sprzet.DataSprzedazy<='" + DataDoP + "' " +
                                    "GROUP BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka " +
                                    "ORDER BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu");
                
                Siatka.DataSource = LIsta.DataSource;
                for (int i = 0; i < ((DataTable)LIsta.DataSource).Rows.Count; i++)
                {
                    DataRow Wiersz = ((DataTable)LIsta.DataSource).Rows[i];
                    string NazwaMateriału = Wiersz[1] + "-" + Wiersz[2];
                   
                    PozycjaRaportu Pozycja = Znajdz(NazwaMateriału, Wiersz[3].ToString(), Wiersz[4].ToString());
                    // Issues are items with Status 2 whose sale date falls in the same inclusive
                    // range.
                    Pozycja.Wydano = Convert.ToDecimal(Wiersz[0]);
                    
                }

                // Dodajmy obsługę WARTOŚCI SPRZEDAŻY z Edit_SprzetTowaryDostepne
                // odczytujemy wartość sprzedaży używając AKTUALNEGO ID magazynu
                // Uwaga: odczytujemy bez filtrowania datami - sumujemy wszystkie wartości sprzedaży
                Okno_Glowne.Zapytanie("SELECT sum(iif(Edit_Sprzet.Status=2,Recnum*CenaJm,0)) AS RazemKwotaWydania, Edit_StdTypSprzet.NazwaRodzaju, Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka " +
                                        " FROM Edit_StdTypSprzet INNER JOIN (Edit_Sprzet inner join Edit_SprzetTowaryDostepne on Edit_Sprzet.Id=Edit_SprzetTowaryDostepne.Id_Sprzet ) on Edit_StdTypSprzet.Id_TypSprzetu=Edit_Sprzet.SprzetId " +
                                    "WHERE " + So + " AND Edit_Sprzet.Status=2" +
                                    " GROUP BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu,Edit_StdTypSprzet.Jednostka " +
                                    "ORDER BY Edit_StdTypSprzet.NazwaRodzaju,Edit_StdTypSprzet.Opis,Edit_StdTypSprzet.KodOdpadu");

                Siatka.DataSource = LIsta.DataSource;
                for (int i = 0; i < ((DataTable)LIsta.DataSource).Rows.Count; i++)
                {
                    // Sales value sums Recnum*CenaJm over the joined available-goods rows of sold
                    // items for the key. A key with no sold items keeps a zero WartoscSprzedazy.
                    DataRow Wiersz = ((DataTable)LIsta.DataSource).Rows[i];
                    string NazwaMateriału = Wiersz[1] + "-" + Wiersz[2];
                    
                    // teraz poszukajmy wiersza w raporcie o tym samym materiale
                    PozycjaRaportu Pozycja = Znajdz(NazwaMateriału, Wiersz[3].ToString(), Wiersz[4].ToString());

                    // a teraz dodajemy wartość sprzedaży do pozycji raportu
                    Pozycja.WartoscSprzedazy = Convert.ToDecimal(Wiersz[0]);
                }

                // Runs after all four loops because it needs start, receipts and issues together:
                // start 10, received 5 and issued 3 give Stan 8. A key present only in the type
                // list keeps all zeros and shows Stan 0.
                foreach (PozycjaRaportu Pozycja in Raport)
                    Pozycja.Stan = Pozycja.StanPoczatkowy + Pozycja.Przyjeto - Pozycja.Wydano;
                // koniec
                LIsta.DataSource = Siatka.DataSource;

                GridColumn Grupa;
                GridColumn NazwaTowaru;
                GridColumn KodOdpadu;
                GridColumn StanPoczatkowy;
                GridColumn WartoscStanuPoczatkowego;
                GridColumn Przyjeto;
                GridColumn WartoscPrzyjecia;
                GridColumn Wydano;
                GridColumn WartoscWydania;
                GridColumn WartoscSprzedazy;
                GridColumn Stan;
                GridColumn WartoscStanu;

                // Binding the list replaces the table-backed source. The designer columns are then
                // cleared and rebuilt, so each field name must match a PozycjaRaportu property
                // name or its column stays empty.
                Lista.DataSource = Raport;
                Lista.RefreshDataSource();
                WidokListy.Columns.Clear();

                // AddVisible appends in call order, so the grid shows Grupa, NazwaTowaru,
                // KodOdpadu, start balance and its value, receipts and their value, issues, sales
                // value, issue value, then Stan and its value.
                Grupa = WidokListy.Columns.AddVisible("Grupa");
                Grupa.Caption = Grupa.FieldName;
                NazwaTowaru = WidokListy.Columns.AddVisible("NazwaTowaru");
                NazwaTowaru.Caption = NazwaTowaru.FieldName;
                KodOdpadu = WidokListy.Columns.AddVisible("KodOdpadu");
                KodOdpadu.Caption = KodOdpadu.FieldName;
                StanPoczatkowy = WidokListy.Columns.AddVisible("StanPoczatkowy");
                // Each caption joins the field name with an RM_standardowy description between
                // slashes, e.g. "Przyjeto /text/" where text is PrzyjetoOpis.
                StanPoczatkowy.Caption = StanPoczatkowy.FieldName + " /" + RM_standardowy.StanPoczatkowyOpis + "/";
                WartoscStanuPoczatkowego = WidokListy.Columns.AddVisible("WartoscStanuPoczatkowego");
                WartoscStanuPoczatkowego.Caption = WartoscStanuPoczatkowego.FieldName + " /" + RM_standardowy.WartoscStanuPoczatkowegoOpis + "/";
                Przyjeto = WidokListy.Columns.AddVisible("Przyjeto");
                Przyjeto.Caption = Przyjeto.FieldName + " /" + RM_standardowy.PrzyjetoOpis + "/";
                WartoscPrzyjecia = WidokListy.Columns.AddVisible("WartoscPrzyjecia");
                WartoscPrzyjecia.Caption = WartoscPrzyjecia.FieldName + " /" + RM_standardowy.WartoscPrzyjeciaOpis + "/";
                Wydano = WidokListy.Columns.AddVisible("Wydano");
                Wydano.Caption = Wydano.FieldName + " /" + RM_standardowy.WydanoOpis + "/";
                // KOLUMNA WARTOŚCI SPRZEDAŻY - DODAJEMY PONIŻEJ
                WartoscSprzedazy = WidokListy.Columns.AddVisible("WartoscSprzedazy");
                WartoscSprzedazy.Caption = "Wartosc Sprzedazy /" + RM_standardowy.WartoscSprzedazyOpis + "/";  // NOWA KOLUMNA
                WartoscWydania = WidokListy.Columns.AddVisible("WartoscWydania");
                WartoscWydania.Caption = WartoscWydania.FieldName + " /" + RM_standardowy.WartoscWydaniaOpis + "/";
                Stan = WidokListy.Columns.AddVisible("Stan");
                Stan.Caption = Stan.FieldName + " /" + RM_standardowy.StanOpis + "/";
                WartoscStanu = WidokListy.Columns.AddVisible("WartoscStanu");
                WartoscStanu.Caption = WartoscStanu.FieldName + " /" + RM_standardowy.WartoscStanuOpis + "/";

                // Quantities show three decimals (n3) and money two (n2), matching the formats of
                // the designer columns that Clear removed.
                StanPoczatkowy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                StanPoczatkowy.DisplayFormat.FormatString = "n3";
                WartoscStanuPoczatkowego.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                WartoscStanuPoczatkowego.DisplayFormat.FormatString = "n2";
                Przyjeto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                Przyjeto.DisplayFormat.FormatString = "n3";
                WartoscPrzyjecia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                WartoscPrzyjecia.DisplayFormat.FormatString = "n2";
                Wydano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                Wydano.DisplayFormat.FormatString = "n3";
                Stan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                Stan.DisplayFormat.FormatString = "n3";
                WartoscStanu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                WartoscStanu.DisplayFormat.FormatString = "n2";
            }
            finally
            {
                DataOd.EditValue = DataD;
                DataDoP = DataOd.EditValue.ToString();
            }
        }

        /// <summary>
        /// Creates Raport and seeds both dates with the current time, so the first refresh has
        /// non-null editor values. It also clears the warehouse in RM_standardowy, sets its
        /// supplier id to the logged-in user's and resets its context.
        /// </summary>
        private void RaportMagazynowy_Std2_Okno_Load(object sender, EventArgs e)
        {
            Raport = new List<PozycjaRaportu>();

            // przygotujmy nazwy narzędzi, ustalmy Gettery
            // przygotujmy teskty Menu
            // przygotujmy defaultowy opis raportu
            ElementsCulture.Zastosuj(this);

            // parametry raportu
            // defaultowe wartości dat bieżącymi    
            DataOd.EditValue = DateTime.Now;
            DataDo.EditValue = DateTime.Now;

            // raport sporzadzamy dla zalogowanej firmy
            RM_standardowy.Magazyn = "";
            RM_standardowy.IdDostawca = Okno_Glowne.GetUzytkownik.Id_Dostawca.ToString();
            RM_standardowy.WyzerujContext();
            return;

        }

        private void RaportMagazynowy_Std2_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Only resets the RM_standardowy context; the rows already in Lista stay until the next
        /// refresh.
        /// </summary>
        private void MenuUstawienia_ResetujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            RM_standardowy.WyzerujContext();
        }

        /// <summary>
        /// Preview and print both render Lista's current view: whatever the last refresh bound, or
        /// the designer layout before any refresh.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
                Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        /// <summary>
        /// The only path in this form that runs GenerujRaport.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        /// <summary>
        /// Disposes the designer container, which holds PaskiNarzedzi because it was created with
        /// it, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Lista fills the area below a single top menu bar holding the settings,
        /// export and print menus, the two date editors, the refresh button and the warehouse
        /// combo. The column set built here is the one GenerujRaport clears on its first run.
        /// DataOd uses repositoryItemDateEdit2 and DataDo uses repositoryItemDateEdit1, and the
        /// warehouse combo disables free text, so only list entries can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_Wydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_Grupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportMagazynowy_Std2_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_ResetujListe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 52);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.Edytor_Magazyn});
            this.Lista.Size = new System.Drawing.Size(1158, 483);
            this.Lista.TabIndex = 1;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru,
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy,
            this.RaportMagazynowy_Std2_Okno_Przyjeto,
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia,
            this.RaportMagazynowy_Std2_Okno_Wydano,
            this.colWartoscSprzedazy,
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy,
            this.RaportMagazynowy_Std2_Okno_Grupa,
            this.RaportMagazynowy_Std2_Okno_KodOdpadu,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.WidokListy.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.WidokListy.OptionsPrint.ExpandAllDetails = true;
            this.WidokListy.OptionsPrint.PrintDetails = true;
            this.WidokListy.OptionsView.AllowCellMerge = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // RaportMagazynowy_Std2_Okno_NazwaTowaru
            // 
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.Caption = "Nazwa towaru";
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.Name = "RaportMagazynowy_Std2_Okno_NazwaTowaru";
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.Visible = true;
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.VisibleIndex = 0;
            this.RaportMagazynowy_Std2_Okno_NazwaTowaru.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_StanPoczatkowy
            // 
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.Caption = "Stan poczatkowy";
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.DisplayFormat.FormatString = "n3";
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.FieldName = "StanPoczatkowy";
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.Name = "RaportMagazynowy_Std2_Okno_StanPoczatkowy";
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.Visible = true;
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.VisibleIndex = 2;
            this.RaportMagazynowy_Std2_Okno_StanPoczatkowy.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_Przyjeto
            // 
            this.RaportMagazynowy_Std2_Okno_Przyjeto.Caption = "Przyjeto";
            this.RaportMagazynowy_Std2_Okno_Przyjeto.DisplayFormat.FormatString = "n3";
            this.RaportMagazynowy_Std2_Okno_Przyjeto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportMagazynowy_Std2_Okno_Przyjeto.FieldName = "Przyjeto";
            this.RaportMagazynowy_Std2_Okno_Przyjeto.Name = "RaportMagazynowy_Std2_Okno_Przyjeto";
            this.RaportMagazynowy_Std2_Okno_Przyjeto.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_Przyjeto.Visible = true;
            this.RaportMagazynowy_Std2_Okno_Przyjeto.VisibleIndex = 3;
            this.RaportMagazynowy_Std2_Okno_Przyjeto.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_WartoscPrzyjecia
            // 
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.Caption = "Wartosc przyjecia";
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.DisplayFormat.FormatString = "n2";
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.Name = "RaportMagazynowy_Std2_Okno_WartoscPrzyjecia";
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.Visible = true;
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.VisibleIndex = 4;
            this.RaportMagazynowy_Std2_Okno_WartoscPrzyjecia.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_Wydano
            // 
            this.RaportMagazynowy_Std2_Okno_Wydano.Caption = "Wydano";
            this.RaportMagazynowy_Std2_Okno_Wydano.DisplayFormat.FormatString = "n3";
            this.RaportMagazynowy_Std2_Okno_Wydano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportMagazynowy_Std2_Okno_Wydano.FieldName = "Wydano";
            this.RaportMagazynowy_Std2_Okno_Wydano.Name = "RaportMagazynowy_Std2_Okno_Wydano";
            this.RaportMagazynowy_Std2_Okno_Wydano.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_Wydano.Visible = true;
            this.RaportMagazynowy_Std2_Okno_Wydano.VisibleIndex = 5;
            this.RaportMagazynowy_Std2_Okno_Wydano.Width = 120;
            // 
            // colWartoscSprzedazy
            // 
            this.colWartoscSprzedazy.Caption = "Wartość sprzedaży";
            this.colWartoscSprzedazy.DisplayFormat.FormatString = "n2";
            this.colWartoscSprzedazy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscSprzedazy.FieldName = "WartoscSprzedazy";
            this.colWartoscSprzedazy.Name = "colWartoscSprzedazy";
            this.colWartoscSprzedazy.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colWartoscSprzedazy.Visible = true;
            this.colWartoscSprzedazy.VisibleIndex = 6;
            this.colWartoscSprzedazy.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_StanMagazynowy
            // 
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.Caption = "Stan magazynowy";
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.DisplayFormat.FormatString = "n3";
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.FieldName = "Stan";
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.Name = "RaportMagazynowy_Std2_Okno_StanMagazynowy";
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.Visible = true;
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.VisibleIndex = 7;
            this.RaportMagazynowy_Std2_Okno_StanMagazynowy.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_Grupa
            // 
            this.RaportMagazynowy_Std2_Okno_Grupa.Caption = "Grupa";
            this.RaportMagazynowy_Std2_Okno_Grupa.FieldName = "RaportMagazynowy_Std2_Okno_Grupa";
            this.RaportMagazynowy_Std2_Okno_Grupa.Name = "RaportMagazynowy_Std2_Okno_Grupa";
            this.RaportMagazynowy_Std2_Okno_Grupa.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_Grupa.Visible = true;
            this.RaportMagazynowy_Std2_Okno_Grupa.VisibleIndex = 8;
            this.RaportMagazynowy_Std2_Okno_Grupa.Width = 120;
            // 
            // RaportMagazynowy_Std2_Okno_KodOdpadu
            // 
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.Caption = "Kod odpadu";
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.FieldName = "KodOdpadu";
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.Name = "RaportMagazynowy_Std2_Okno_KodOdpadu";
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.Visible = true;
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.VisibleIndex = 9;
            this.RaportMagazynowy_Std2_Okno_KodOdpadu.Width = 120;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.MenuUstawienia_ResetujListe,
            this.barSubItem2,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj,
            this.DataOd,
            this.DataDo,
            this.Przycisk_Odswiez,
            this.cmbMagazyn,
            this.MenuEksportuj});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 5;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.Edytor_Magazyn});
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ustawienia";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ResetujListe, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuUstawienia_ResetujListe
            // 
            this.MenuUstawienia_ResetujListe.Caption = "Resetuj";
            this.MenuUstawienia_ResetujListe.Glyph = global::Allemex.Raporty.Properties.Resources.PrzywrocDomyslneWartosci_16x16;
            this.MenuUstawienia_ResetujListe.Id = 1;
            this.MenuUstawienia_ResetujListe.Name = "MenuUstawienia_ResetujListe";
            this.MenuUstawienia_ResetujListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ResetujListe_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Glyph = global::Allemex.Raporty.Properties.Resources.ToPrinter_164;
            this.MenuEksportuj.Hint = "Drukuj..";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LargeGlyph = global::Allemex.Raporty.Properties.Resources.ToPrinter_32;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.ShortcutKeyDisplayString = "Ctrl+E";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Drukowanie";
            this.barSubItem2.Id = 2;
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Glyph = global::Allemex.Raporty.Properties.Resources.Preview_16;
            this.MenuDrukuj_Podglad.Id = 3;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Glyph = global::Allemex.Raporty.Properties.Resources.Print_16;
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1158, 52);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 535);
            this.barDockControlBottom.Size = new System.Drawing.Size(1158, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 52);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1158, 52);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
            // 
            // DataOd
            // 
            this.DataOd.Edit = this.repositoryItemDateEdit2;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 1;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // DataDo
            // 
            this.DataDo.Edit = this.repositoryItemDateEdit1;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 2;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież wyświetlany raport";
            this.Przycisk_Odswiez.Glyph = global::Allemex.Raporty.Properties.Resources.Refresh_164;
            this.Przycisk_Odswiez.Id = 3;
            this.Przycisk_Odswiez.LargeGlyph = global::Allemex.Raporty.Properties.Resources.Refresh;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.cmbMagazyn.Id = 4;
            this.cmbMagazyn.Name = "cmbMagazyn";
            // 
            // Edytor_Magazyn
            // 
            this.Edytor_Magazyn.AutoHeight = false;
            this.Edytor_Magazyn.Name = "Edytor_Magazyn";
            this.Edytor_Magazyn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // RaportMagazynowy_Std2_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1158, 535);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MinimizeBox = false;
            this.Name = "RaportMagazynowy_Std2_Okno";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XXX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportMagazynowy_Std2_Okno_FormClosing);
            this.Load += new System.EventHandler(this.RaportMagazynowy_Std2_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
