/*
 * Builds a purchase report window that reads cash-register totals and per-item stock movements
 * from a SQLite database for one warehouse and date range, then shows them in two grids.
 * GenerujRaport empties both lists, fills the register list from one query and the item list from
 * a second query, and binds both lists to their grids after the try/catch. It merges item rows
 * through ZnajdzPozycje, keyed on name, code and price. It also stores the date range as strings
 * in StanKasyPierwszPrzetwarzania, which the computed property WartoscPrzyjecia2 reads later.
 * Drukuj passes the form itself to the report as its data source, and the settings reset rebuilds
 * every control by calling InitializeComponent again.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    public partial class RaportZakupowSkupuGrupyCeny_Fizyczne_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Klasa przechowująca zsumowane dane dla danej pozycji towaru (kod odpadu + cena)
        /// </summary>
        private class PozycjaZakupow
        {
            public string KodOdpadu { get; set; }
            /// <summary>
            /// Set first by ZnajdzPozycje from the group lookup, then always overwritten by
            /// GenerujRaport with the query's grupa column.
            /// </summary>
            public string GrupaTowaru { get; set; }
            public string NazwaTowaru { get; set; }
            /// <summary>
            /// Equals the category 1 quantity minus korekta_plus when Odroczone is checked; for
            /// example, 10 minus 3 gives 7, or plain 10 when it is unchecked.
            /// </summary>
            public decimal Przyjeto { get; set; }
            /// <summary>
            /// Set to Przyjeto × Cena; for example, 12.5 × 3.20 gives 40.00.
            /// </summary>
            public decimal WartoscPrzyjecia { get; set; }
            /// <summary>
            /// Recomputed on every read from this item's code and the static date strings, so its
            /// value depends on the range set by the most recent GenerujRaport run.
            /// </summary>
            public decimal WartoscPrzyjecia2 => (decimal)WydrukiRapDiagrama.Dochod_Z_Zakupow(nazwa: KodOdpadu, dataStart: StanKasyPierwszPrzetwarzania.datao, dataEnd: StanKasyPierwszPrzetwarzania.dato);
            public decimal Cena { get; set; }
            /// <summary>
            /// Final stock minus Przyjeto; for example, stan_koncowy 6 and Przyjeto 7 give -1.
            /// </summary>
            public decimal Stan { get; set; }
            /// <summary>
            /// GenerujRaport always sets this to 0.
            /// </summary>
            public decimal StanPoczatkowy { get; set; }
            /// <summary>
            /// Taken from Miara of the first PARAGON_ODPADU entry with the same name; it is null
            /// when no entry matches.
            /// </summary>
            public string Jednostka { get; set; }
        }

        /// <summary>
        /// Klasa przechowująca zsumowane dane dla kasy
        /// </summary>
        private class PozycjaKasy
        {
            public string Nazwa { get; set; }
            /// <summary>
            /// Holds the register name when kasa_opis is NULL, through the COALESCE in the query.
            /// </summary>
            public string Opis { get; set; }
            /// <summary>
            /// Sum of kasa_kwota over every row dated before the start date.
            /// </summary>
            public decimal StanZPoprzedniegoDnia { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
            /// <summary>
            /// Opening balance plus received minus issued; for example, 100 + 50 − 30 gives 120.
            /// </summary>
            public decimal StanKasy { get; set; }
        }

        // Lista odpadów z przeliczonymi wartościami
        private List<PozycjaZakupow> odpady = new List<PozycjaZakupow>();
        // Lista pozycji kasowych
        private List<PozycjaKasy> kasy = new List<PozycjaKasy>();

        /// <summary>
        /// Disposed both in Dispose and in the settings reset, which then creates a new container
        /// through InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaWartoscPrzyjecia;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_KolumnaStan;
        /// <summary>
        /// Set to today on Shown; after a settings reset it stays null until the user picks a date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_od;
        private DevExpress.XtraGrid.GridControl ListaKasy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKasy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaStan;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaZaliczki;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaWydania;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR11_Kasa_KolumnaPoprzedniStan;
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Hosts either the no-results message or the print preview, and Drukuj adds a new child
        /// control to it on each call.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Created on the components container, so disposing components also disposes this bar
        /// manager.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZapiszUstawienia;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Hidden once a print preview has been built.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cmbTypRaportu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Selected index 0 maps to warehouse "C" and any other index maps to "S".
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        /// <summary>
        /// When checked, korekta_plus is subtracted from each item's received quantity.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Odroczone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public RaportZakupowSkupuGrupyCeny_Fizyczne_Okno()
        {
            // Creates every control, grid column and event subscription.
            InitializeComponent();
        }

        /// <summary>
        /// Właściwość steruje tym czy podczas zamykania okna zachować ustawienia
        /// </summary>
        public bool ZapisujUstawienia { get; set; } = true;

        /// <summary>
        /// Zwraca listę dokumentów przyjęcia i rozchodu w formacie
        /// "xxx,", rozdzielając przecinkami
        /// </summary>
        /// <returns></returns>
        private string PobierzListyDokumentow()
        {
            // Zwraca listę dokumentów przyjęcia i rozchodu w formacie "xxx,",
            // rozdzielając przecinkami        
            return string.Join(",", Program.TM.TYP_DOKUMENTOW.Where(u =>
                u.SYMBOL == Program.TM.TYP_DOKUMENTOW_KATEGORII[0].SYMBOL ||
                u.SYMBOL == Program.TM.TYP_DOKUMENTOW_KATEGORII[1].SYMBOL).Select(u => u.ID.ToString() + ","));
        }

        /// <summary>
        /// Zwraca pozycję odpadu w oparciu o nazwę odpadu i jego cenę
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="cena"></param>
        /// <returns></returns>
        private PozycjaZakupow ZnajdzPozycje(string nazwa, string kod, decimal cena)
        {
            // A match needs all three keys to be equal, so one code bought at two different prices
            // produces two separate rows.
            var p = odpady.FirstOrDefault(o => o.NazwaTowaru == nazwa && o.KodOdpadu == kod && o.Cena == cena);
            if (p == null)
            {
                // Can be null; the null-conditional then gives a null group id, and the group
                // lookup below returns null.
                var paragon = Program.TM.PARAGON_ODPADU.FirstOrDefault(s => s.Nazwa == nazwa);
                p = new PozycjaZakupow
                {
                    KodOdpadu = kod,
                    NazwaTowaru = nazwa,
                    GrupaTowaru = Program.TM.GRUPA_ODPADOW.FirstOrDefault(s => s.ID == paragon?.ID_GRUPA)?.OPIS,
                    Cena = cena
                };
                // Adding the new item here lets a later call with the same key return the same
                // object, and GenerujRaport assigns its values rather than adding to them, so the
                // last matching row wins.
                odpady.Add(p);
            }
            return p;
        }

        /// <summary>
        /// Metoda generuje raport w oparciu o podane dane wejściowe: wybór magazynu i dat
        /// </summary>
        private void GenerujRaport()
        {
            // Clearing keeps the same list objects, so the grids that are already bound see the
            // new contents after the refresh.
            odpady.Clear();
            kasy.Clear();
            // Start time, used to append the elapsed generation time to the window title.
            var l = DateTime.Now;
            try
            {
                // Pobranie zakresu wybranych dat
                DateTime dataOd = data_od.DateTime.Date;
                // Moves the end to the last second of the chosen day, but only the date part goes
                // into the query strings below.
                DateTime dataDo = data_do.DateTime.Date.AddDays(1).AddSeconds(-1);

                // These static strings are what WartoscPrzyjecia2 passes to Dochod_Z_Zakupow.
                StanKasyPierwszPrzetwarzania.datao = dataOd.ToString("yyyy-MM-dd");
                StanKasyPierwszPrzetwarzania.dato = dataDo.ToString("yyyy-MM-dd");

                string magazyn = (cmbMagazyn.SelectedIndex == 0) ? "C" : "S";

                // Pobranie stanów kasowych nowym zapytaniem:
                string kasaQuery = @"
SELECT 
    aa.kasa_nazwa,
    aa.kasa_opis,

    sum(aa.Poprzedni_dzien) as poprzednidzien,
    sum(aa.Przyjeto) as przyjeto,
    sum(aa.Wydano) as wydano,

    sum(Poprzedni_dzien+ Przyjeto -Wydano) notmalnie

FROM
(
    -- Dla poprzedniego dnia (data_kasa <start_date)
    SELECT 
        k.kasa_nazwa,
        COALESCE(k.kasa_opis, k.kasa_nazwa) AS kasa_opis,
        SUM(k.kasa_kwota) AS Poprzedni_dzien,
        0.0 AS Przyjeto,
        0.0 AS Wydano
    FROM wydruki_raportu_kasa AS k
    WHERE k.kasa_data < @start_date
      AND k.kasa_magazyn = @magazyn
    GROUP BY k.kasa_nazwa, COALESCE(k.kasa_opis, k.kasa_nazwa)

    UNION ALL

    -- Dla bieżącego zakresu (data_kasa BETWEEN start_date AND end_date)
    SELECT 
        k.kasa_nazwa,
        COALESCE(k.kasa_opis, k.kasa_nazwa) AS kasa_opis,
        0.0 AS Poprzedni_dzien,
        SUM(k.kasa_przyjecie) AS Przyjeto,
        SUM(k.kasa_rozchod )AS Wydano
    FROM wydruki_raportu_kasa AS k
    WHERE k.kasa_data BETWEEN @start_date AND @end_date
      AND k.kasa_magazyn = @magazyn
    GROUP BY k.kasa_nazwa, COALESCE(k.kasa_opis, k.kasa_nazwa)
) AS aa
GROUP BY aa.kasa_nazwa, aa.kasa_opis;";

                // Opens a separate connection for each query, and the using block closes it. In
                // the query, rows before the start date are summed into an opening balance, and
                // rows inside the range are summed into received and issued amounts. UNION ALL
                // then stacks both halves, and the outer GROUP BY merges them per name and
                // description.
                using (var conn = new SQLiteConnection(DostepSQL.polaczenieString))
                {
                    conn.Open();
                    using (var cmdKasa = new SQLiteCommand(kasaQuery, conn))
                    {
                        cmdKasa.Parameters.Add(new SQLiteParameter("@start_date", dataOd.ToString("yyyy-MM-dd")));
                        cmdKasa.Parameters.Add(new SQLiteParameter("@end_date", dataDo.ToString("yyyy-MM-dd")));
                        cmdKasa.Parameters.Add(new SQLiteParameter("@magazyn", magazyn));

                        using (var reader = cmdKasa.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var pozKasy = new PozycjaKasy
                                {
                                    Nazwa = reader["kasa_nazwa"].ToString(),
                                    Opis = reader["kasa_opis"].ToString(),
                                    StanZPoprzedniegoDnia = Convert.ToDecimal(reader["poprzednidzien"]),
                                    Przyjeto = Convert.ToDecimal(reader["przyjeto"]),
                                    Wydano = Convert.ToDecimal(reader["wydano"]),
                                    StanKasy = Convert.ToDecimal(reader["notmalnie"])
                                };
                                kasy.Add(pozKasy);
                            }
                        }
                    }
                }
                // With no registers, one zero row is added, so after a successful run kasy is
                // never empty and Drukuj skips its no-results branch.
                if (kasy.Count() == 0)
                {
                    kasy.Add(new PozycjaKasy
                    {
                        Nazwa = "",
                        Opis = "",
                        StanZPoprzedniegoDnia = 0,
                        Przyjeto = 0,
                        Wydano = 0,
                        StanKasy = 0
                    });
                }
                // Pobranie danych odpadowych nowym zapytaniem:
                string typyDokumentowQuery = PobierzListyDokumentow();

                // Each symbol becomes a numbered parameter; for example, three symbols produce IN
                // (@symbol0,@symbol1,@symbol2).
                var symboleDokumentow = Program.TM.TYP_DOKUMENTOW_KATEGORII.Select(x => x.SYMBOL).ToList();

                // Joins receipt lines to documents and products, filters by warehouse, date range
                // and document symbol, and groups by code, name, group and purchase price.
                // stan_koncowy adds categories 1 and 3 and subtracts categories 2 and 4; for
                // example, 10 − 2 + 1 − 3 gives 6. The remaining columns report each category's
                // quantity on its own.
                string odpadQuery = $@"
SELECT
    osw.odpadK AS kod_odpadu,
    osw.odpadN AS towar,
    grupa,
    SUM(orp.ODPADW_ILOSC_SZTUK_KOREKTY) AS ilosc_przyjeta,
    osw.ODPADW_STAWKA_CENA_ZAKUPU AS cena_przyjecia,
    SUM(orp.ODPADW_ILOSC_SZTUK_KOREKTY * osw.ODPADW_STAWKA_CENA_ZAKUPU) AS wartosc_przyjecia,
    SUM(
        CASE 
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 1)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 2)
                THEN -orp.ODPADW_ILOSC_SZTUK_KOREKTY
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 3)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 4)
                THEN -orp.ODPADW_ILOSC_SZTUK_KOREKTY
            ELSE 0
        END
    ) AS stan_koncowy,
    SUM(
        CASE 
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 1)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            ELSE 0
        END
    ) AS ilosc_przyjeta_PZ,
    SUM(
        CASE 
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 2)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            ELSE 0
        END
    ) AS ilosc_odpisu_korekta_minus,
    SUM(
        CASE 
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 3)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            ELSE 0
        END
    ) AS ilosc_odpisu_RW,
    SUM(
        CASE 
            WHEN aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 4)
                THEN orp.ODPADW_ILOSC_SZTUK_KOREKTY
            ELSE 0
        END
    ) AS korekta_plus
FROM 
    wydruki_raportu_paragony AS orp
    INNER JOIN dokumenty aa 
        ON orp.ID_DOKUMENTU = aa.ID_DOKUMENTU
    INNER JOIN towary AS osw 
        ON orp.ODPADW_KOD_ODPADU = osw.odpadK
WHERE 
    osw.ODPADK_MAGAZYN = @magazyn
    AND aa.DOK_DATA BETWEEN @start_date AND @end_date
    AND aa.DOK_SYMBOL IN ({string.Join(",", symboleDokumentow.Select((x, i) => "@symbol" + i))})
GROUP BY 
    osw.odpadK,
    osw.odpadN,
    grupa,
    osw.ODPADW_STAWKA_CENA_ZAKUPU
ORDER BY 
    grupa,
    osw.odpadK,
    cena_przyjecia;";

                using (var conn = new SQLiteConnection(DostepSQL.polaczenieString))
                {
                    conn.Open();
                    using (var cmd = new SQLiteCommand(odpadQuery, conn))
                    {
                        cmd.Parameters.Add(new SQLiteParameter("@start_date", dataOd.ToString("yyyy-MM-dd")));
                        cmd.Parameters.Add(new SQLiteParameter("@end_date", dataDo.ToString("yyyy-MM-dd")));
                        cmd.Parameters.Add(new SQLiteParameter("@magazyn", magazyn));
                        // Parameter names must match the placeholders built in the query string
                        // index by index.
                        for (int i = 0; i < symboleDokumentow.Count; i++)
                            cmd.Parameters.Add(new SQLiteParameter("@symbol" + i, symboleDokumentow[i]));

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string kodOdpadu = reader["kod_odpadu"].ToString();
                                string nazwa = reader["towar"].ToString();
                                decimal cena = Convert.ToDecimal(reader["cena_przyjecia"]);
                                // The inner Convert is applied to the category 1 quantity before
                                // korekta_plus is subtracted.
                                decimal przyjetoPZ = Convert.ToDecimal(Convert.ToDecimal(reader["ilosc_przyjeta_PZ"]) - (
                                    Odroczone.Checked ? Convert.ToDecimal(reader["korekta_plus"]) : 0M));

                                // Sprawdzenie czy odpad nie należy do grupy "Poza" i czy stan jest niezerowy
                                var paragon = Program.TM.PARAGON_ODPADU.FirstOrDefault(s => s.Nazwa == nazwa);
                                // The && binds tighter than ||, so a row is skipped when its group
                                // id is 8, or when both its final stock and its received quantity
                                // are zero. A row with stock 0 and received 5 is kept.
                                if (paragon?.ID_GRUPA == 8 ||
                                    Convert.ToDecimal(reader["stan_koncowy"]) == 0 &&
                                    przyjetoPZ == 0)
                                    continue;

                                decimal stanKoncowy = Convert.ToDecimal(reader["stan_koncowy"]);
                                string grupa = reader["grupa"].ToString();

                                var pozycja = ZnajdzPozycje(nazwa, kodOdpadu, cena);
                                // Replaces the group taken from the lookup inside ZnajdzPozycje.
                                pozycja.GrupaTowaru = grupa;

                                decimal startStan = 0M;

                                decimal roznica = stanKoncowy - przyjetoPZ;

                                pozycja.StanPoczatkowy = startStan;
                                pozycja.Przyjeto = przyjetoPZ;// Przyjecia
                                pozycja.Stan = roznica;

                                pozycja.WartoscPrzyjecia = przyjetoPZ * cena; // mnożenie ilości przez cenę

                                pozycja.Jednostka = paragon?.Miara;
                            }
                        }
                    }
                }
            }


            catch (Exception ex)
            {
                // Execution continues after the message, so the lists are still bound with
                // whatever rows were read before the failure.
                MessageBox.Show("Błąd generowania raportu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Binding happens outside the try block, so it runs both on success and after an
            // error.
            ListaKasy.DataSource = kasy;
            ListaKasy.RefreshDataSource();
            ListaOdpady.DataSource = odpady;
            ListaOdpady.RefreshDataSource();

            var d = DateTime.Now - l;
            // Appends to the existing title, so each run adds another duration to the window text.
            Text += "  " + d;
        }

        /// <summary>
        /// Empty handler; the reset unhooks it before InitializeComponent subscribes it again, so
        /// it is never subscribed twice.
        /// </summary>
        private void RaportZakupowSkupuGrupyCeny_Load(object sender, EventArgs e)
        {
        }

        private void data_od_TextChanged(object sender, EventArgs e)
        {
        }

        private void PrzyciskGenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Always regenerates from the current dates, warehouse and checkbox.
            GenerujRaport();
        }

        /// <summary>
        /// Metoda drukuje raport. Jeśli w pozycjach nie ma wyników, generuje waiting control z komunikatem "Brak wyników dla zadanych kryteriów wyszukiwania."
        /// </summary>
        /// <param name="podglad"></param>
        public void Drukuj(bool podglad)
        {
            // Jeśli brak wyników, generuj waiting control z odpowiednim komunikatem
            if ((odpady == null || odpady.Count == 0) && (kasy == null || kasy.Count == 0))
            {
                // This branch is reached only when both lists are empty, which happens before any
                // generation or when an error occurs before the zero row is added.
                WaitingForm waiting = new WaitingForm();
                waiting.MessageText = "Brak wyników dla zadanych kryteriów wyszukiwania.";
                panelControl1.Controls.Add(waiting);
                // Both print actions stay enabled, so the user can try again after generating.
                PrzyciskDrukuj.Enabled = true;
                PrzyciskPodgladWydruku.Enabled = true;
            }
            else
            {
                // Builds a fresh report on every call and gives it the form as its data source.
                XtraReport raport = new RaportZakupowSkupuGrupyCeny_Fizyczne();
                raport.DataSource = this;
                ReportPrintTool narzedzie = new ReportPrintTool(raport);
                if (podglad)
                {
                    // Builds the pages first so the viewer has a document to show.
                    raport.CreateDocument(); // generujemy podgląd wydruku
                    // The report type selector is hidden for as long as the preview exists.
                    cmbTypRaportu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    var podgladWydruku = new DevExpress.XtraPrinting.Preview.DocumentViewer();
                    podgladWydruku.DocumentSource = raport;
                    panelControl1.Controls.Add(podgladWydruku);
                    podgladWydruku.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Fits the whole page into the viewer.
                    raport.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.FitPage);

                    PrzyciskDrukuj.Enabled = true;
                    // After a preview, printing stays possible but a second preview is disabled.
                    PrzyciskPodgladWydruku.Enabled = false;
                }
                else
                {
                    // Prints directly, without showing a preview.
                    narzedzie.Print();
                    // After printing, only the preview stays enabled, and opening the preview
                    // enables printing again.
                    PrzyciskDrukuj.Enabled = false;
                    PrzyciskPodgladWydruku.Enabled = true;
                }
            }
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints without a preview.
            Drukuj(false);
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the preview inside the window.
            Drukuj(true);
        }

        /// <summary>
        /// Empty handler; it is unhooked during a reset and subscribed again by
        /// InitializeComponent.
        /// </summary>
        private void RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs after Load, so the date editors are filled once the window is first shown.
        /// </summary>
        private void RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_Shown(object sender, EventArgs e)
        {
            // The report of today, as the FPOM purchases from natural persons.
            data_od.EditValue = data_do.EditValue = DateTime.Today;
        }

        private void cmbTypRaportu_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BeginInvoke queues the rebuild until after this click handler returns, so the
            // clicked menu item is disposed only after its handler has finished.
            BeginInvoke(new Action(() =>
            {
                // Unhooking these first keeps InitializeComponent's += from adding a second
                // subscription to the form events.
                FormClosing -= RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_FormClosing;
                Load -= RaportZakupowSkupuGrupyCeny_Load;
                Shown -= RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_Shown;
                // Removes and disposes exactly the top-level controls that InitializeComponent
                // added to the form.
                foreach (Control c in new Control[] { layoutControl1, barDockControlLeft, barDockControlRight, barDockControlBottom, barDockControlTop })
                {
                    Controls.Remove(c);
                    c.Dispose();
                }
                components?.Dispose();
                // Recreates every control and assigns the fields to the new instances; the new
                // grids stay empty until the next generation, and Shown does not fire again to
                // fill the dates.
                InitializeComponent();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            // Releases components only when called from Dispose(), not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind through FieldName to the property names of PozycjaZakupow and
        /// PozycjaKasy, so renaming such a property also requires changing the matching FieldName
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Odroczone = new DevExpress.XtraEditors.CheckEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportR11_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_KolumnaWartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.ListaKasy = new DevExpress.XtraGrid.GridControl();
            this.WidokListyKasy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportR11_Kasa_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_Kasa_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_Kasa_KolumnaPoprzedniStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_Kasa_KolumnaZaliczki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_Kasa_KolumnaWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR11_Kasa_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskZapiszUstawienia = new DevExpress.XtraBars.BarButtonItem();
            this.cmbTypRaportu = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Odroczone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaOdpady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyOdpady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_od.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKasy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyKasy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_do.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Odroczone);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.ListaOdpady);
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.ListaKasy);
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // Odroczone
            // 
            this.Odroczone.Name = "Odroczone";
            this.Odroczone.Properties.Caption = "Odroczone";
            this.Odroczone.StyleController = this.layoutControl1;
            this.Odroczone.TabIndex = 3;
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMagazyn.StyleController = this.layoutControl1;
            this.cmbMagazyn.TabIndex = 2;
            // 
            // ListaOdpady
            // 
            this.ListaOdpady.MainView = this.WidokListyOdpady;
            this.ListaOdpady.MenuManager = this.PaskiNarzedzi;
            this.ListaOdpady.Name = "ListaOdpady";
            this.ListaOdpady.TabIndex = 4;
            this.ListaOdpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyOdpady});
            // 
            // WidokListyOdpady
            // 
            this.WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RaportR11_KolumnaNazwaTowaru,
            this.KolumnaGrupa,
            this.RaportR11_KolumnaKodOdpadu,
            this.RaportR11_KolumnaCena,
            this.RaportR11_KolumnaPrzyjeto,
            this.RaportR11_KolumnaWartoscPrzyjecia,
            this.RaportR11_KolumnaStan});
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Name = "WidokListyOdpady";
            this.WidokListyOdpady.OptionsBehavior.Editable = false;
            this.WidokListyOdpady.OptionsView.ShowGroupPanel = false;
            // 
            // RaportR11_KolumnaNazwaTowaru
            // 
            this.RaportR11_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.RaportR11_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportR11_KolumnaNazwaTowaru.Name = "RaportR11_KolumnaNazwaTowaru";
            this.RaportR11_KolumnaNazwaTowaru.Visible = true;
            this.RaportR11_KolumnaNazwaTowaru.VisibleIndex = 0;
            // 
            // KolumnaGrupa
            // 
            this.KolumnaGrupa.Caption = "Grupa";
            this.KolumnaGrupa.FieldName = "GrupaTowaru";
            this.KolumnaGrupa.Name = "KolumnaGrupa";
            this.KolumnaGrupa.Visible = true;
            this.KolumnaGrupa.VisibleIndex = 1;
            // 
            // RaportR11_KolumnaKodOdpadu
            // 
            this.RaportR11_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.RaportR11_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.RaportR11_KolumnaKodOdpadu.Name = "RaportR11_KolumnaKodOdpadu";
            this.RaportR11_KolumnaKodOdpadu.Visible = true;
            this.RaportR11_KolumnaKodOdpadu.VisibleIndex = 2;
            // 
            // RaportR11_KolumnaCena
            // 
            this.RaportR11_KolumnaCena.Caption = "Cena";
            this.RaportR11_KolumnaCena.FieldName = "Cena";
            this.RaportR11_KolumnaCena.Name = "RaportR11_KolumnaCena";
            this.RaportR11_KolumnaCena.Visible = true;
            this.RaportR11_KolumnaCena.VisibleIndex = 3;
            // 
            // RaportR11_KolumnaPrzyjeto
            // 
            this.RaportR11_KolumnaPrzyjeto.Caption = "Przyjęto";
            this.RaportR11_KolumnaPrzyjeto.FieldName = "Przyjeto";
            this.RaportR11_KolumnaPrzyjeto.Name = "RaportR11_KolumnaPrzyjeto";
            this.RaportR11_KolumnaPrzyjeto.Visible = true;
            this.RaportR11_KolumnaPrzyjeto.VisibleIndex = 4;
            // 
            // RaportR11_KolumnaWartoscPrzyjecia
            // 
            this.RaportR11_KolumnaWartoscPrzyjecia.Caption = "Wartość przyjęcia";
            this.RaportR11_KolumnaWartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.RaportR11_KolumnaWartoscPrzyjecia.Name = "RaportR11_KolumnaWartoscPrzyjecia";
            this.RaportR11_KolumnaWartoscPrzyjecia.Visible = true;
            this.RaportR11_KolumnaWartoscPrzyjecia.VisibleIndex = 5;
            // 
            // RaportR11_KolumnaStan
            // 
            this.RaportR11_KolumnaStan.Caption = "Stan";
            this.RaportR11_KolumnaStan.FieldName = "Stan";
            this.RaportR11_KolumnaStan.Name = "RaportR11_KolumnaStan";
            this.RaportR11_KolumnaStan.Visible = true;
            this.RaportR11_KolumnaStan.VisibleIndex = 6;
            // 
            // data_od
            // 
            this.data_od.EditValue = null;
            this.data_od.Name = "data_od";
            this.data_od.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_od.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_od.StyleController = this.layoutControl1;
            this.data_od.TabIndex = 0;
            this.data_od.TextChanged += new System.EventHandler(this.data_od_TextChanged);
            // 
            // ListaKasy
            // 
            this.ListaKasy.MainView = this.WidokListyKasy;
            this.ListaKasy.MenuManager = this.PaskiNarzedzi;
            this.ListaKasy.Name = "ListaKasy";
            this.ListaKasy.TabIndex = 5;
            this.ListaKasy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListyKasy});
            // 
            // WidokListyKasy
            // 
            this.WidokListyKasy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RaportR11_Kasa_KolumnaNazwa,
            this.RaportR11_Kasa_KolumnaOpis,
            this.RaportR11_Kasa_KolumnaPoprzedniStan,
            this.RaportR11_Kasa_KolumnaZaliczki,
            this.RaportR11_Kasa_KolumnaWydania,
            this.RaportR11_Kasa_KolumnaStan});
            this.WidokListyKasy.GridControl = this.ListaKasy;
            this.WidokListyKasy.Name = "WidokListyKasy";
            this.WidokListyKasy.OptionsBehavior.Editable = false;
            this.WidokListyKasy.OptionsView.ShowGroupPanel = false;
            // 
            // RaportR11_Kasa_KolumnaNazwa
            // 
            this.RaportR11_Kasa_KolumnaNazwa.Caption = "Nazwa";
            this.RaportR11_Kasa_KolumnaNazwa.FieldName = "Nazwa";
            this.RaportR11_Kasa_KolumnaNazwa.Name = "RaportR11_Kasa_KolumnaNazwa";
            this.RaportR11_Kasa_KolumnaNazwa.Visible = true;
            this.RaportR11_Kasa_KolumnaNazwa.VisibleIndex = 0;
            // 
            // RaportR11_Kasa_KolumnaOpis
            // 
            this.RaportR11_Kasa_KolumnaOpis.Caption = "Opis";
            this.RaportR11_Kasa_KolumnaOpis.FieldName = "Opis";
            this.RaportR11_Kasa_KolumnaOpis.Name = "RaportR11_Kasa_KolumnaOpis";
            this.RaportR11_Kasa_KolumnaOpis.Visible = true;
            this.RaportR11_Kasa_KolumnaOpis.VisibleIndex = 1;
            // 
            // RaportR11_Kasa_KolumnaPoprzedniStan
            // 
            this.RaportR11_Kasa_KolumnaPoprzedniStan.Caption = "Stan z poprzedniego dnia";
            this.RaportR11_Kasa_KolumnaPoprzedniStan.FieldName = "StanZPoprzedniegoDnia";
            this.RaportR11_Kasa_KolumnaPoprzedniStan.Name = "RaportR11_Kasa_KolumnaPoprzedniStan";
            this.RaportR11_Kasa_KolumnaPoprzedniStan.Visible = true;
            this.RaportR11_Kasa_KolumnaPoprzedniStan.VisibleIndex = 2;
            // 
            // RaportR11_Kasa_KolumnaZaliczki
            // 
            this.RaportR11_Kasa_KolumnaZaliczki.Caption = "Przyjęto";
            this.RaportR11_Kasa_KolumnaZaliczki.FieldName = "Przyjeto";
            this.RaportR11_Kasa_KolumnaZaliczki.Name = "RaportR11_Kasa_KolumnaZaliczki";
            this.RaportR11_Kasa_KolumnaZaliczki.Visible = true;
            this.RaportR11_Kasa_KolumnaZaliczki.VisibleIndex = 3;
            // 
            // RaportR11_Kasa_KolumnaWydania
            // 
            this.RaportR11_Kasa_KolumnaWydania.Caption = "Wydano";
            this.RaportR11_Kasa_KolumnaWydania.FieldName = "Wydano";
            this.RaportR11_Kasa_KolumnaWydania.Name = "RaportR11_Kasa_KolumnaWydania";
            this.RaportR11_Kasa_KolumnaWydania.Visible = true;
            this.RaportR11_Kasa_KolumnaWydania.VisibleIndex = 4;
            // 
            // RaportR11_Kasa_KolumnaStan
            // 
            this.RaportR11_Kasa_KolumnaStan.Caption = "Stan kasy";
            this.RaportR11_Kasa_KolumnaStan.FieldName = "StanKasy";
            this.RaportR11_Kasa_KolumnaStan.Name = "RaportR11_Kasa_KolumnaStan";
            this.RaportR11_Kasa_KolumnaStan.Visible = true;
            this.RaportR11_Kasa_KolumnaStan.VisibleIndex = 5;
            // 
            // data_do
            // 
            this.data_do.EditValue = null;
            this.data_do.Name = "data_do";
            this.data_do.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_do.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_do.StyleController = this.layoutControl1;
            this.data_do.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.data_od;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Data od";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.data_do;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Data do";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbMagazyn;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Magazyn";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Odroczone;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Odpady";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ListaOdpady;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Kasa";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ListaKasy;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Wydruk";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelControl1;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskGenerujRaport,
            this.PrzyciskDrukuj,
            this.PrzyciskPodgladWydruku,
            this.PrzyciskZapiszUstawienia,
            this.cmbTypRaportu,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj});
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskGenerujRaport),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydruku),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmbTypRaportu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // PrzyciskGenerujRaport
            // 
            this.PrzyciskGenerujRaport.Caption = "Generuj raport";
            this.PrzyciskGenerujRaport.Id = 0;
            this.PrzyciskGenerujRaport.Name = "PrzyciskGenerujRaport";
            this.PrzyciskGenerujRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujRaport_ItemClick);
            // 
            // PrzyciskDrukuj
            // 
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Id = 1;
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Id = 2;
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            // 
            // PrzyciskZapiszUstawienia
            // 
            this.PrzyciskZapiszUstawienia.Caption = "Zapisz ustawienia";
            this.PrzyciskZapiszUstawienia.Id = 3;
            this.PrzyciskZapiszUstawienia.Name = "PrzyciskZapiszUstawienia";
            // 
            // cmbTypRaportu
            // 
            this.cmbTypRaportu.Caption = "Typ raportu";
            this.cmbTypRaportu.Edit = this.repositoryItemComboBox1;
            this.cmbTypRaportu.Id = 4;
            this.cmbTypRaportu.Name = "cmbTypRaportu";
            this.cmbTypRaportu.EditValueChanged += new System.EventHandler(this.cmbTypRaportu_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 5;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZapiszUstawienia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.Id = 6;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // RaportZakupowSkupuGrupyCeny_Fizyczne_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportZakupowSkupuGrupyCeny_Fizyczne_Okno";
            this.Text = "Raport zakupów skupu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_FormClosing);
            this.Load += new System.EventHandler(this.RaportZakupowSkupuGrupyCeny_Load);
            this.Shown += new System.EventHandler(this.RaportZakupowSkupuGrupyCeny_Fizyczne_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Odroczone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaOdpady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyOdpady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_od.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyKasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_do.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
