/*
 * Shows, for a chosen waste warehouse and date, the stock of waste items and of equipment on two
 * tabs, loaded from a REST service. Load fills the warehouse list and the date. Shown then fetches
 * both lists when the user has the waste permission, and the refresh button reloads only the
 * active tab. The receipt, dispatch, internal issue and stocktaking buttons read the focused grid
 * row, fetch lookup tables and open separate document windows. Menu items turn the waste rows into
 * DataTables for report previews and Excel or CSV files, export the grid to PDF, or delete saved
 * layouts, while custom summary handlers compute the footer totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using RestSharp;
using System.ComponentModel;

namespace Allemex.Odpady
{
    public partial class WidokMagazynu_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true at the end of the Shown handler, after the initial lists have been
        /// requested.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool oknoPokazane = false;
        /// <summary>
        /// Reads as true in every case; any value assigned is accepted and discarded.
        /// </summary>
        public bool ZapisujUstawienia { get => true; set { } }

        /// <summary>
        /// Holds a waste stock list. WyswietlOdpady assigns the deserialized response, and the
        /// waste summary handler reassigns it from the grid's DataSource before each total.
        /// </summary>
        private List<Dodatki.StanMagazynuOdpady_ViewModel> Odpady;

        /// <summary>
        /// Only builds the designer controls; data arrive later through the Load and Shown
        /// handlers.
        /// </summary>
        public WidokMagazynu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the waste stock for the selected warehouse and date from the REST service and
        /// binds it to the waste grid. It returns at once when no warehouse is selected, for
        /// instance when Load found no warehouse flagged for waste. The request runs inside the
        /// wait dialog, so the dialog stays up until the grid has been rebound.
        /// </summary>
        private void WyswietlOdpady()
        {
            if (cmbMagazyn.SelectedItem == null)
                return;

            var selectedMagazyn = (Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem;

            using (WaitDialogForm fOczekiwanie = new WaitDialogForm("Proszę czekać, trwa pobieranie stanu...", "Proszę czekać"))
            {
                // The endpoint path is appended to the configured base address and passed through
                // TworzAdresUrl before the client is built.
                var client = new RestClient(WidokGlowny.WidokGlowny_Okno.DostawcaDanych.TworzAdresUrl(xKonfiguracja.OdpadyIS_PolaczenieURL + "/magazyny/odpady/stan/pokaz"));
                var request = new RestRequest();

                // The body names the warehouse by its number and sends the date as four-digit
                // year, month and day joined by hyphens. It asks for prices and restricts the
                // result to the four listed groups, so rows of any other group are not requested.
                request.AddJsonBody(new
                {
                    numer_magazynu = selectedMagazyn.Numer,
                    data_stanu = data_stanu.DateTime.ToString("yyyy-MM-dd"),
                    pominac_cene = false,
                    grupy_magazynu = new[] { "Głoska", "Tuszki", "Podroby", "Inne" }
                });

                // PostAsync returns a task; reading Result below blocks the UI thread until the
                // response has arrived.
                var response = client.PostAsync(request);
                // The JSON array is mapped onto the view model list. This same list instance
                // becomes both the field value and the grid's data source, so the summary handler
                // later reads exactly what is displayed.
                this.Odpady = JsonConvert.DeserializeObject<List<Dodatki.StanMagazynuOdpady_ViewModel>>(
                    response.Result.Content);

                // BeginUpdate and EndUpdate bracket the rebind so the grid repaints once, after
                // the new source is attached and the view data refreshed.
                ListaTowarow.BeginUpdate();
                ListaTowarow.DataSource = this.Odpady;
                ListaTowarow.DefaultView.RefreshData();
                ListaTowarow.EndUpdate();
            }
        }

        /// <summary>
        /// Follows the same request pattern as WyswietlOdpady, against the equipment endpoint and
        /// without a group filter. The result goes to the equipment grid and is not kept in a
        /// field.
        /// </summary>
        private void WyswietlSprzet()
        {
            if (cmbMagazyn.SelectedItem == null)
                return;

            var selectedMagazyn = (Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem;

            using (WaitDialogForm fOczekiwanie = new WaitDialogForm("Proszę czekać, trwa pobieranie stanu...", "Proszę czekać"))
            {
                var client = new RestClient(WidokGlowny.WidokGlowny_Okno.DostawcaDanych.TworzAdresUrl(xKonfiguracja.OdpadyIS_PolaczenieURL + "/magazyny/odpady/sprzet/stan"));
                var request = new RestRequest();

                request.AddJsonBody(new
                {
                    numer_magazynu = selectedMagazyn.Numer,
                    data_stanu = data_stanu.DateTime.ToString("yyyy-MM-dd"),
                    pominac_cene = false
                });

                var response = client.PostAsync(request);
                var Dane = JsonConvert.DeserializeObject<List<Dodatki.StanMagazynuSprzet_ViewModel>>(response.Result.Content);

                ListaSprzetu.BeginUpdate();
                // Where with an always-true predicate keeps every row. ToList hands the grid a new
                // List, which the equipment print and summary handlers later cast back from
                // DataSource.
                ListaSprzetu.DataSource = Dane.Where(p => true).ToList();
                ListaSprzetu.DefaultView.RefreshData();
                ListaSprzetu.EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes only the list on the selected tab. The other tab keeps its earlier data until
        /// it is active and the button is pressed again.
        /// </summary>
        private void PrzyciskPokazStan_Click(object sender, EventArgs e)
        {
            if (Zakladki.SelectedTabPage == ZakladkaOdpady)
                WyswietlOdpady();

            if (Zakladki.SelectedTabPage == ZakladkaSprzet)
                WyswietlSprzet();

        }

        /// <summary>
        /// Loads the waste operations for the current user and warehouse while the wait dialog is
        /// up, then opens a non-modal list window. Show returns at once, so the dialog closes as
        /// soon as the window appears.
        /// </summary>
        private void PrzyciskPokazOperacjeMagazynowe_Odpady_Click(object sender, EventArgs e)
        {
            using (WaitDialogForm fOczekiwanie = new WaitDialogForm("Proszę czekać, trwa pobieranie listy operacji magazynowych...", "Proszę czekać"))
            {
                var Dane = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzOperacjeMagazynowe_Odpady(WorkerArguments.User, (Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem);

                // The second constructor argument is true here and false in the equipment handler;
                // the third is false in both.
                WidokOperacjeMagazynowe_Okno okno = new WidokOperacjeMagazynowe_Okno(Dane, true, false);
                okno.Show();
            }
        }

        /// <summary>
        /// Equipment counterpart of the waste operations handler, fetching through
        /// PobierzOperacjeMagazynowe_Sprzet.
        /// </summary>
        private void PrzyciskPokazOperacjeMagazynowe_Sprzet_Click(object sender, EventArgs e)
        {
            using (WaitDialogForm fOczekiwanie = new WaitDialogForm("Proszę czekać, trwa pobieranie listy operacji magazynowych...", "Proszę czekać"))
            {
                var Dane = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzOperacjeMagazynowe_Sprzet(WorkerArguments.User, (Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem);

                WidokOperacjeMagazynowe_Okno okno = new WidokOperacjeMagazynowe_Okno(Dane, false, false);
                okno.Show();
            }
        }

        /// <summary>
        /// Opens the KPO receipt form for the focused waste row. Lookup data are fetched for the
        /// current user and the row's TowarUID. Each table becomes a dictionary keyed by ID, or
        /// null when the table has no rows, so the opened form receives null rather than an empty
        /// list.
        /// </summary>
        private void PrzyciskPrzyjmijOdpady_KPO_Click(object sender, EventArgs e)
        {
            // GetRow yields null when no data row is focused, and the check below relies on that.
            var Stan = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(WidokListyTowarow.FocusedRowHandle);

            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego odpadu, który chciałbyś przyjąć do magazynu", "Błąd akceptacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var DataSet = xKonfiguracja.PobierzDaneDoPrzyjeciaKPO_Odpady(WorkerArguments.User.ID, Stan.TowarUID);
            // For example, an empty Wydzialy table passes null rather than an empty dictionary.
            // The three name tables use column Nazwa as the value, and the stock table uses EWC.
            var Wydzialy = (DataSet.Tables["Wydzialy"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Wydzialy"], "ID", "Nazwa", true));
            var PracownicyOdpowiedzialni = (DataSet.Tables["PracownicyOdpowiedzialni"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["PracownicyOdpowiedzialni"], "ID", "Nazwa", true));
            var Kontrahenci = (DataSet.Tables["Kontrahenci"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Kontrahenci"], "ID", "Nazwa", true));
            var EWCStan = (DataSet.Tables["StanMagazynu"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["StanMagazynu"], "ID", "EWC", true));

            // The form gets the selected warehouse, the item's ID and name, the lookups, and the
            // item's own EWC code beside the EWC values found in stock.
            MagazynOdpady_KPO okno = new MagazynOdpady_KPO((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem, Stan.TowarUID, Stan.NazwaOdpadu,
                                    Wydzialy, Kontrahenci, PracownicyOdpowiedzialni, Stan.EWC, EWCStan);
            okno.Show();
        }

        /// <summary>
        /// Differs from the KPO receipt in three ways: the lookup fetch takes only the user ID,
        /// there is no responsible employee list, and the EWC choices come from the PopulacjaEWC
        /// table instead of the stock table. A focused row is still required, but only its ID and
        /// name are passed on.
        /// </summary>
        private void PrzyciskPrzyjmijOdpady_PZ_Click(object sender, EventArgs e)
        {
            var Stan = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(WidokListyTowarow.FocusedRowHandle);

            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego odpadu, który chciałbyś przyjąć do magazynu", "Błąd akceptacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var DataSet = xKonfiguracja.PobierzDaneDoPrzyjeciaPZ_Odpady(WorkerArguments.User.ID);
            var Wydzialy = (DataSet.Tables["Wydzialy"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Wydzialy"], "ID", "Nazwa", true));
            var Kontrahenci = (DataSet.Tables["Kontrahenci"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Kontrahenci"], "ID", "Nazwa", true));
            var EWC = (DataSet.Tables["PopulacjaEWC"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["PopulacjaEWC"], "ID", "EWC", true));

            MagazynOdpady_PZ okno = new MagazynOdpady_PZ((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem, Stan.TowarUID, Stan.NazwaOdpadu,
                                    Wydzialy, Kontrahenci, EWC);
            okno.Show();
        }

        /// <summary>
        /// Dispatch counterpart of the KPO receipt handler. It uses the same four lookup tables,
        /// fetched through PobierzDaneDoWydaniaWZ_Odpady for the focused waste row.
        /// </summary>
        private void PrzyciskWydajOdpady_WZ_Click(object sender, EventArgs e)
        {
            var Stan = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(WidokListyTowarow.FocusedRowHandle);

            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego odpadu, który chciałbyś wydać z magazynu", "Błąd wyboru odpadu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var DataSet = xKonfiguracja.PobierzDaneDoWydaniaWZ_Odpady(WorkerArguments.User.ID, Stan.TowarUID);
            var Wydzialy = (DataSet.Tables["Wydzialy"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Wydzialy"], "ID", "Nazwa", true));
            var PracownicyOdpowiedzialni = (DataSet.Tables["PracownicyOdpowiedzialni"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["PracownicyOdpowiedzialni"], "ID", "Nazwa", true));
            var Kontrahenci = (DataSet.Tables["Kontrahenci"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Kontrahenci"], "ID", "Nazwa", true));
            var EWCStan = (DataSet.Tables["StanMagazynu"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["StanMagazynu"], "ID", "EWC", true));

            MagazynOdpady_WZ okno = new MagazynOdpady_WZ((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem, Stan.TowarUID, Stan.NazwaOdpadu,
                                    Wydzialy, Kontrahenci, PracownicyOdpowiedzialni, Stan.EWC, EWCStan);
            okno.Show();
        }

        /// <summary>
        /// Equipment dispatch: reads the focused row of the equipment grid and uses the same waste
        /// dispatch lookup fetch, keyed by that row's TowarUID, before opening MagazynSprzet_WZ.
        /// </summary>
        private void PrzyciskWydajSprzet_WZ_Click(object sender, EventArgs e)
        {
            var Stan = (Dodatki.StanMagazynuSprzet_ViewModel)WidokListySprzetu.GetRow(WidokListySprzetu.FocusedRowHandle);

            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego sprzętu, który chciałbyś wydać z magazynu", "Błąd wyboru sprzętu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var DataSet = xKonfiguracja.PobierzDaneDoWydaniaWZ_Odpady(WorkerArguments.User.ID, Stan.TowarUID);
            var Wydzialy = (DataSet.Tables["Wydzialy"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Wydzialy"], "ID", "Nazwa", true));
            var PracownicyOdpowiedzialni = (DataSet.Tables["PracownicyOdpowiedzialni"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["PracownicyOdpowiedzialni"], "ID", "Nazwa", true));
            var Kontrahenci = (DataSet.Tables["Kontrahenci"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Kontrahenci"], "ID", "Nazwa", true));
            var EWCStan = (DataSet.Tables["StanMagazynu"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["StanMagazynu"], "ID", "EWC", true));

            MagazynSprzet_WZ okno = new MagazynSprzet_WZ((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem, Stan.TowarUID, Stan.NazwaOdpadu,
                                    Wydzialy, Kontrahenci, PracownicyOdpowiedzialni, Stan.EWC, EWCStan);
            okno.Show();
        }

        /// <summary>
        /// Equipment receipt: uses the same lookup tables and fetch as the waste KPO handler, taken
        /// for the focused equipment row, and opens MagazynSprzet_KPO.
        /// </summary>
        private void PrzyciskPrzyjmijSprzet_KPO_Click(object sender, EventArgs e)
        {
            var Stan = (Dodatki.StanMagazynuSprzet_ViewModel)WidokListySprzetu.GetRow(WidokListySprzetu.FocusedRowHandle);

            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego sprzętu, który chciałbyś przyjąć do magazynu", "Błąd akceptacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var DataSet = xKonfiguracja.PobierzDaneDoPrzyjeciaKPO_Odpady(WorkerArguments.User.ID, Stan.TowarUID);
            var Wydzialy = (DataSet.Tables["Wydzialy"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Wydzialy"], "ID", "Nazwa", true));
            var PracownicyOdpowiedzialni = (DataSet.Tables["PracownicyOdpowiedzialni"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["PracownicyOdpowiedzialni"], "ID", "Nazwa", true));
            var Kontrahenci = (DataSet.Tables["Kontrahenci"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["Kontrahenci"], "ID", "Nazwa", true));
            var EWCStan = (DataSet.Tables["StanMagazynu"].Rows.Count == 0 ? null : xKonfiguracja.DataSetDoSlownika(DataSet.Tables["StanMagazynu"], "ID", "EWC", true));

            MagazynSprzet_KPO okno = new MagazynSprzet_KPO((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem, Stan.TowarUID, Stan.NazwaOdpadu,
                                    Wydzialy, Kontrahenci, PracownicyOdpowiedzialni, Stan.EWC, EWCStan);
            okno.Show();
        }

        /// <summary>
        /// The group number and kind number columns are both compared by SprawdzStringISortuj.
        /// Setting Handled makes the grid use that Result, while every other column keeps the
        /// grid's default ordering.
        /// </summary>
        private void WidokListySprzetu_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // W metodzie sluzacej do sortowania wybranej kolumny wywolujemy okreslone
            // sortowanie dla wlasciwych kolumn
            if (e.Column == WidokMagazynu_Sprzet_KolumnaNumerGrupy)
            {
                e.Handled = true;
                e.Result = xKonfiguracja.SprawdzStringISortuj(e.Value1, e.Value2);
            }
            else
                if (e.Column == WidokMagazynu_Sprzet_KolumnaNumerRodzaju)
            {
                e.Handled = true;
                e.Result = xKonfiguracja.SprawdzStringISortuj(e.Value1, e.Value2);
            }
        }

        /// <summary>
        /// Runs after Load, so the warehouse list and the date are already set when the lists are
        /// requested. No list is loaded here for users without the waste permission; the refresh
        /// button still calls the loaders for them.
        /// </summary>
        private void WidokMagazynu_Okno_Shown(object sender, EventArgs e)
        {
            if (WorkerArguments.User.UprawnieniaOdpady)
            {
                // Zaladuj informacje o odpadach
                WyswietlOdpady();

                // Zaladuj informacje o sprzęcie
                WyswietlSprzet();
            }

            oknoPokazane = true;
        }

        /// <summary>
        /// For an MDI child the window state is set to minimized. The event is not cancelled, so
        /// the close itself goes on; without an MDI parent nothing changes.
        /// </summary>
        private void WidokMagazynu_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.MdiParent != null)
                this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Asks a Yes/No question and, on Yes, deletes the column and toolbar layouts that the Load
        /// handler restores, so the window next opens with its default layout.
        /// </summary>
        private void MenuUstawienia_PrzywrocDomyslne_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Czy chcesz przywrócić domyślne ustawienia otwierania okien? Okna, które mają zapisane swoje ustawienia nie zostaną otwarte!", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Files that do not exist are skipped, so File.Delete runs only on existing files.
                // If the column setting in configuration is still non-zero, Load then hits its
                // FileNotFoundException branch and keeps the designer columns.
                foreach (var Plik in new[] { Application.StartupPath + @"\Layout\MagazynOdpady_Kolumny.xml", Application.StartupPath + @"\Layout\MagazynOdpady.Paski.xml" })
                    if (File.Exists(Plik))
                        File.Delete(Plik);
            }
        }

        /// <summary>
        /// Builds a DataTable from the rows the waste grid currently shows, in their present sort
        /// and filter order. It feeds that table to the waste stock report preview, with the
        /// warehouse name and the date as parameters.
        /// </summary>
        private void MenuDrukuj_Odpady_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Generujemy wydruk odpadów znajdujących się w magazynie
            DataTable Tabela = new DataTable();

            // Stworzenie raportu korzysta z obiektu dataSet, wiec trzeba go utworzyc recznie i wypelnic danymi
            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            // The price, stock and value columns are typed int, so each value added below is held
            // as an int in the report source.
            Tabela.Columns.Add(new DataColumn("CenaNetto", typeof(int)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(int)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(int)));

            // DataRowCount counts the data rows left after filtering, and GetRow(i) takes them in
            // display order, so rows hidden by a filter are not printed.
            for (int i = 0; i < WidokListyTowarow.DataRowCount; i++)
            {
                var rekord = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(i);

                // A stock of zero or less is written as int.MaxValue; for example, both 0 and -3
                // become 2147483647. The waste summary handler skips exactly that value when it
                // totals stock and value.
                Tabela.Rows.Add(new object[] {
                    rekord.TowarUID,
                    rekord.NazwaOdpadu,
                    rekord.Jednostka,
                    rekord.NumerGrupy,
                    rekord.CenaNetto,
                    rekord.BiezacyStan > 0 ? rekord.BiezacyStan : int.MaxValue,
                    rekord.Wartosc
                    });
            }

            // Stworzenie i inicjalizacja wydruku
            Raporty.StanMagazynuOdpady Raport = new Raporty.StanMagazynuOdpady();

            // The report reads the table through its DefaultView. The warehouse name and the date,
            // in the same format as the REST request, fill its two parameters.
            Raport.DataSource = Tabela.DefaultView;
            Raport.Parameters["parametr_magazyn"].Value = ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Nazwa;
            Raport.Parameters["parametr_data_stanu"].Value = this.data_stanu.DateTime.ToString("yyyy-MM-dd");

            Raport.ShowPreview();
        }

        /// <summary>
        /// Prints equipment from every row in the grid's data source, not from the filtered view.
        /// Daily rates are fetched first, and if they cannot be loaded the print stops with a
        /// message.
        /// </summary>
        private void MenuDrukuj_Sprzet_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Generujemy wydruk wyposażenia znajdującego się w magazynie
            DataTable Tabela = new DataTable();

            // Stworzenie raportu korzysta z obiektu dataSet, wiec trzeba go utworzyc recznie i wypelnic danymi
            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("KodOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerRodzaju", typeof(string)));
            Tabela.Columns.Add(new DataColumn("CenaNettoKg", typeof(decimal)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(decimal)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(decimal)));

            var Wagi = (List<Dodatki.DziennieStawki_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("wagi/pobierz");

            if (Wagi == null)
            {
                XtraMessageBox.Show("Błąd pobrania stawek, spróbuj wydrukować magazyn ponownie.", "Błąd pobrania danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // TowaryPrzepit collects each TowarUID already printed. A row's price and value are
            // left empty when the rate list is non-empty and either a rate exists for its TowarUID
            // or an earlier row had the same TowarUID. For example, with rates that lack item 7,
            // the first row for 7 shows its price and a second row for 7 does not; with an empty
            // rate list every row shows its price.
            List<int> TowaryPrzepit = new List<int>();
            foreach (Dodatki.StanMagazynuSprzet_ViewModel rekord in (List<Dodatki.StanMagazynuSprzet_ViewModel>)WidokListySprzetu.DataSource)
            {
                Tabela.Rows.Add(new object[] {
                rekord.TowarUID,
                    rekord.KodOdpadu,
                    rekord.NazwaOdpadu,
                    rekord.Jednostka,
                    rekord.NumerGrupy,
                    rekord.NumerRodzaju,
                    Wagi.Any(a => TowaryPrzepit.Contains(rekord.TowarUID) || a.TowarUID == rekord.TowarUID) ? null : (object)rekord.CenaNettoKg,
                    rekord.BiezacyStan,
                    Wagi.Any(a => TowaryPrzepit.Contains(rekord.TowarUID) || a.TowarUID == rekord.TowarUID) ? null : (object)rekord.Wartosc,
                });
                // Added after the row is built, so the current row only sees earlier occurrences
                // of its TowarUID.
                TowaryPrzepit.Add(rekord.TowarUID);
            }

            // Stworzenie i inicjalizacja wydruku
            Raporty.StanMagazynuSprzet Raport = new Raporty.StanMagazynuSprzet();

            // The report's localization setting is copied from Dodatki.xRap before the data are
            // bound.
            Raport.localizacja = Dodatki.xRap.localizacja;
            Raport.DataSource = Tabela.DefaultView;
            Raport.Parameters["parametr_magazyn"].Value = ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Nazwa;
            Raport.Parameters["parametr_data_stanu"].Value = this.data_stanu.DateTime.ToString("yyyy-MM-dd");

            Raport.ShowPreview();
        }

        /// <summary>
        /// Prepares an internal issue (RW) document for the focused equipment row. It then opens
        /// the document window while this window is disabled and hidden.
        /// </summary>
        private void Przycisk_WystawRW_Click(object sender, EventArgs e)
        {
            var Stan = (Dodatki.StanMagazynuSprzet_ViewModel)WidokListySprzetu.GetRow(WidokListySprzetu.FocusedRowHandle);
            if (Stan == null)
            {
                XtraMessageBox.Show("Nie wybrano żadnego sprzętu, dla którego chcesz wystawić rozchód wewnętrzny.", "Błąd wyboru sprzętu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rates are fetched before any position is built; a null result stops here with a
            // message.
            var Wagi = (List<Dodatki.DziennieStawki_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("wagi/pobierz");
            if (Wagi == null)
            {
                XtraMessageBox.Show("Błąd pobrania stawek, spróbuj ponownie.", "Błąd pobrania danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Stworzenie warstwy biznesowej
            List<Rozchod_ViewModelWew.Pozycja_ViewModel> Pozycje = new List<Rozchod_ViewModelWew.Pozycja_ViewModel>();
            var vStan = Stan;

            // A position is added only when the rate list contains the focused item. Otherwise the
            // document is created with an empty position list.
            if (Wagi.Any(a => a.TowarUID == vStan.TowarUID))
            {
                // The position starts in kilograms with quantity and all prices at zero. It
                // carries the item's single EWC code and is marked as not a normal item.
                Pozycje.Add(new Rozchod_ViewModelWew.Pozycja_ViewModel()
                {
                    TowarUID = vStan.TowarUID,
                    NazwaKodu = vStan.KodOdpadu,
                    NazwaOdpadu = vStan.NazwaOdpadu,
                    NazwaJednostki = "kg",

                    ListaEWC = new string[] { vStan.EWC },
                    Ilosc = 0,

                    CenaNetto = 0,
                    CenaJednostkowa = 0,

                    TowarNormalny = false,
                });
            }

            // TworzPOZasilacza supplies the first argument. The document is dated now, the third
            // argument is null, and the warehouse is given by its number.
            var WidokRozchod = new Rozchod_ViewModelWew(this.TworzPOZasilacza(),
             DateTime.Now, null, ((Dodatki.Magazyn_ViewModel)cmbMagazyn.SelectedItem).Numer, Pozycje);

            // ToJSON is called only as a check and its result is discarded. Any exception is shown
            // in full and keeps the RW window from opening.
            try
            {
                WidokRozchod.ToJSON();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Błąd zapisu dokumentu 'RW'", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // While the RW window is open this form is disabled and made fully transparent. The
            // FormClosed handler re-enables it and reloads both stock lists, so the grids show
            // stock as it stands after the document.
            WidokRozchodRW_Okno okno = new WidokRozchodRW_Okno(WidokRozchod);
            this.Enabled = false;
            this.Opacity = 0;

            okno.FormClosed += (s, e1) =>
            {
                this.Enabled = true;
                this.Opacity = 100;

                // Odswiez liste stanu magazynu
                WyswietlOdpady();
                WyswietlSprzet();
            };
            okno.Show();
        }

        /// <summary>
        /// Exports the filtered waste rows, shaped as in the print preview, to a file the user
        /// chooses. The table is wrapped in a DataSet because EksportujDoExcela takes one, and a
        /// false return shows an error message.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable Tabela = new DataTable();
            DataSet Dane = new DataSet();

            // Stworzenie raportu korzysta z obiektu dataSet, wiec trzeba go utworzyc recznie i wypelnic danymi
            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            Tabela.Columns.Add(new DataColumn("CenaNetto", typeof(int)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(int)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(int)));

            for (int i = 0; i < WidokListyTowarow.DataRowCount; i++)
            {
                Dodatki.StanMagazynuOdpady_ViewModel rekord = (Dodatki.StanMagazynuOdpady_ViewModel)this.WidokListyTowarow.GetRow(i);

                Tabela.Rows.Add(new object[] {
                    rekord.TowarUID,
                    rekord.NazwaOdpadu,
                    rekord.Jednostka,
                    rekord.NumerGrupy,
                    rekord.CenaNetto,
                    rekord.BiezacyStan > 0 ? rekord.BiezacyStan : int.MaxValue,
                    rekord.Wartosc
                });
            }

            // Dodaj dataset z wynikami do tymczasowego datasetu w celu eksportowania danych do Excela
            Dane.Tables.Add(Tabela);

            // The suggested file name comes from GenerujNazwe with the prefix Magazyn-Odpady and
            // 0. Cancelling the dialog exports nothing.
            SaveFileDialog okno_zapisu = new SaveFileDialog { Filter = "Arkusz Excel 97-2003 (*.xls)|*.xls", Title = "Wybierz plik do zapisu...", FileName = xKonfiguracja.GenerujNazwe("Magazyn-Odpady", 0) };
            if (okno_zapisu.ShowDialog() == DialogResult.OK)
            {
                // The workbook exists only for this export and is disposed once EksportujDoExcela
                // returns.
                using (DevExpress.Spreadsheet.Workbook wrkBook = new DevExpress.Spreadsheet.Workbook())
                {
                    if (xKonfiguracja.EksportujDoExcela(Dane, okno_zapisu.FileName, wrkBook, null) == false)
                    {
                        XtraMessageBox.Show("Błąd eksportowania danych do Excela", "Błąd eksportu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same table and export as the XLS handler; the only difference is that the
        /// save dialog offers the .xlsx filter.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable Tabela = new DataTable();
            DataSet Dane = new DataSet();

            // Stworzenie raportu korzysta z obiektu dataSet, wiec trzeba go utworzyc recznie i wypelnic danymi
            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            Tabela.Columns.Add(new DataColumn("CenaNetto", typeof(int)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(int)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(int)));

            for (int i = 0; i < WidokListyTowarow.DataRowCount; i++)
            {
                Dodatki.StanMagazynuOdpady_ViewModel rekord = (Dodatki.StanMagazynuOdpady_ViewModel)this.WidokListyTowarow.GetRow(i);

                Tabela.Rows.Add(new object[] {
                    rekord.TowarUID,
                    rekord.NazwaOdpadu,
                    rekord.Jednostka,
                    rekord.NumerGrupy,
                    rekord.CenaNetto,
                    rekord.BiezacyStan > 0 ? rekord.BiezacyStan : int.MaxValue,
                    rekord.Wartosc
                });
            }

            // Dodaj dataset z wynikami do tymczasowego datasetu w celu eksportowania danych do Excela
            Dane.Tables.Add(Tabela);

            SaveFileDialog okno_zapisu = new SaveFileDialog { Filter = "Arkusz Excel (*.xlsx)|*.xlsx", Title = "Wybierz plik do zapisu...", FileName = xKonfiguracja.GenerujNazwe("Magazyn-Odpady", 0) };
            if (okno_zapisu.ShowDialog() == DialogResult.OK)
            {
                using (DevExpress.Spreadsheet.Workbook wrkBook = new DevExpress.Spreadsheet.Workbook())
                {
                    if (xKonfiguracja.EksportujDoExcela(Dane, okno_zapisu.FileName, wrkBook, null) == false)
                    {
                        XtraMessageBox.Show("Błąd eksportowania danych do Excela", "Błąd eksportu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the waste grid view itself, as laid out on screen, to a PDF in memory and shows
        /// it in the PDF viewer window.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Eksportujemy dane do PDFa i wyswietlamy je od razu użytkownikowi
            DevExpress.XtraPrinting.PdfExportOptions ops = new DevExpress.XtraPrinting.PdfExportOptions();
            // Output is compressed and images are turned into low-quality JPEG. Arial and Verdana
            // are never embedded, and both the permissions password and the opening password come
            // from configuration.
            ops.Compressed = true;
            ops.ConvertImagesToJpeg = true;
            ops.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            ops.NeverEmbeddedFonts = "Arial;Verdana";
            ops.PasswordSecurityOptions.PermissionsPassword = xKonfiguracja.Haslo_Permisje;
            ops.PasswordSecurityOptions.OpenPassword = xKonfiguracja.Haslo_Uzytkownik;

            System.IO.Stream stan = new System.IO.MemoryStream();
            WidokListyTowarow.ExportToPdf(stan, ops);
            // Rewinds the stream after writing so the viewer reads the PDF from its first byte.
            stan.Position = 0;
            PdfViewer_Okno Okno = new PdfViewer_Okno();

            // The viewer window is shown before the document is handed to it.
            Okno.Show();
            Okno.PokazPDFa(stan, "MagazynOdpady");
        }

        /// <summary>
        /// Stocktaking print: it uses the same row source and zero-stock rule as the stock preview,
        /// drops the price column, and binds to the remanent report.
        /// </summary>
        private void MenuDrukuj_Odpady_PodgladRemanent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Generujemy wydruk odpadów znajdujących się w magazynie
            DataTable Tabela = new DataTable();

            // Stworzenie raportu korzysta z obiektu dataSet, wiec trzeba go utworzyc recznie i wypelnic danymi
            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(int)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(int)));

            for (int i = 0; i < WidokListyTowarow.DataRowCount; i++)
            {
                var rekord = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(i);

                Tabela.Rows.Add(new object[] {
                    rekord.TowarUID,
                    rekord.NazwaOdpadu,
                    rekord.Jednostka,
                    rekord.NumerGrupy,
                    rekord.BiezacyStan > 0 ? rekord.BiezacyStan : int.MaxValue,
                    rekord.Wartosc
                });
            }

            // Stworzenie i inicjalizacja wydruku
            Raporty.StanMagazynuOdpadyRemanent Raport = new Raporty.StanMagazynuOdpadyRemanent();

            Raport.DataSource = Tabela.DefaultView;
            Raport.Parameters["parametr_magazyn"].Value = ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Nazwa;
            Raport.Parameters["parametr_data_stanu"].Value = this.data_stanu.DateTime.ToString("yyyy-MM-dd");

            Raport.ShowPreview();
        }

        /// <summary>
        /// Fills the warehouse list with only the warehouses flagged for waste and selects the
        /// first. It then restores saved grid columns and toolbar layout and sets the stock date to
        /// today; the Shown handler relies on these values.
        /// </summary>
        private void WidokMagazynu_Okno_Load(object sender, EventArgs e)
        {
            // Ladujemy informacje o magazynach
            var ListaMagazynow = (List<Dodatki.Magazyn_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("magazyny/pokaz");
            this.cmbMagazyn.Properties.Items.Clear();
            // When no warehouse is flagged, the list stays empty, nothing is selected and both
            // stock loaders return early.
            this.cmbMagazyn.Properties.Items.AddRange(ListaMagazynow.Where(p => p.MagazynOdpadow == true).ToList());
            if (this.cmbMagazyn.Properties.Items.Count > 0)
                this.cmbMagazyn.SelectedIndex = 0;

            // Odzyskujemy rozmiar ostatnio slidzonego formatu kolumn
            var Rozmiar = xKonfiguracja.OdczytajKonfiguracje("WidokMagazynuOdpady_Kolumny", "0");
            if (Rozmiar != "0")
            {
                try
                {
                    // A missing file raises FileNotFoundException, which is caught so the designer
                    // layout stays. Other exceptions are not caught here.
                    WidokListyTowarow.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\MagazynOdpady_Kolumny.xml");
                }
                catch (FileNotFoundException)
                {
                    // Poniewaz podczas wczytywania pliku konfiguracji przydzielane sa domyslne wartosci szerokosci
                    // to proba otwarcia oczywiście nieistniejącego pliku zakończy się błędem
                }
            }

            // Ustawiamy domyslnoe okreslenie czasu na dzisiaj
            data_stanu.DateTime = DateTime.Now.Date;

            // Ladujemy informacje o paskach narzedzi i menu
            this.PaskiNarzedzi_TryDockStateLoading(Application.StartupPath + @"\Layout\MagazynOdpady.Paski.xml");
        }

        /// <summary>
        /// Computes the waste grid's footer totals from the full data source, not the filtered
        /// view, and only in the Calculate step. Each case first reassigns the Odpady field from
        /// the grid's DataSource.
        /// </summary>
        private void WidokListyTowarow_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                switch (((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName)
                {
                    // The price total adds only rows whose group number is Rz. For example, prices
                    // of 10 (Rz), 5 (Rz) and 8 (other group) total 15.
                    case "CenaNetto":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            Odpady = (List<Dodatki.StanMagazynuOdpady_ViewModel>)this.WidokListyTowarow.DataSource;
                            decimal sum = 0m;
                            foreach (Dodatki.StanMagazynuOdpady_ViewModel st in Odpady)
                                if (st.NumerGrupy == "Rz")
                                    sum += st.CenaNetto;
                            e.TotalValue = sum;
                        }
                        break;

                    // The int.MaxValue substitution made in the print and export tables does not
                    // touch these rows. This check drops any row that does hold int.MaxValue as
                    // its stock.
                    case "BiezacyStan":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            Odpady = (List<Dodatki.StanMagazynuOdpady_ViewModel>)this.WidokListyTowarow.DataSource;
                            decimal sum = 0m;
                            foreach (Dodatki.StanMagazynuOdpady_ViewModel st in Odpady)
                                if (st.BiezacyStan != int.MaxValue)
                                {
                                    sum += st.BiezacyStan;
                                }
                            e.TotalValue = sum;
                        }
                        break;

                    // A row's value counts only when neither its price nor its stock equals
                    // int.MaxValue. For example, rows valued 100 and 40, where the second has
                    // stock int.MaxValue, total 100.
                    case "Wartosc":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            Odpady = (List<Dodatki.StanMagazynuOdpady_ViewModel>)this.WidokListyTowarow.DataSource;
                            decimal sum = 0m;
                            foreach (Dodatki.StanMagazynuOdpady_ViewModel st in Odpady)
                                if ((st.CenaNetto != int.MaxValue) && (st.BiezacyStan != int.MaxValue))
                                {
                                    sum += st.Wartosc;
                                }
                            e.TotalValue = sum;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds equipment totals per daily rate: the rates are fetched again on every Calculate,
        /// and for each rate the first stock row with the same TowarUID is copied and its figure
        /// added. Items without a rate are not counted, and a TowarUID listed twice among the rates
        /// is counted twice.
        /// </summary>
        private void WidokListySprzetu_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                switch (((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName)
                {
                    case "CenaNetto":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            var Wagi = (List<Dodatki.DziennieStawki_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("wagi/pobierz");

                            if (Wagi == null)
                            {
                                // When the rates cannot be fetched, a message is shown and the
                                // break leaves TotalValue unset.
                                XtraMessageBox.Show("Błąd pobrania stawek, spróbuj ponownie.", "Błąd pobrania danych", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                break;
                            }

                            var SumaWPrzeliczonychStawek = 0m;
                            foreach (var rekord in Wagi)
                            {
                                // Stwórz obiekt znajdujący odpowiedni stan magazynu dla przeliczanej stawki
                                // oraz policz wartość w przypadku odnalezienia odpowiednego wyposażenia w magazynie

                                var stan = (from p in (List<Dodatki.StanMagazynuSprzet_ViewModel>)this.WidokListySprzetu.DataSource
                                            where p.TowarUID == rekord.TowarUID
                                            select new Dodatki.StanMagazynuSprzet_ViewModel
                                            {
                                                TowarUID = p.TowarUID,
                                                NazwaOdpadu = p.NazwaOdpadu,
                                                Jednostka = p.Jednostka,
                                                NumerGrupy = p.NumerGrupy,
                                                NumerRodzaju = p.NumerRodzaju,
                                                BiezacyStan = p.BiezacyStan,
                                                CenaNettoKg = p.CenaNettoKg,
                                            }).FirstOrDefault();

                                // CenaNettoRozliczeniowa is read from the copy, which carries only
                                // the fields set above. When no stock row matches the rate, the
                                // sum is unchanged.
                                if (stan != null)
                                {
                                    SumaWPrzeliczonychStawek += stan.CenaNettoRozliczeniowa;
                                }
                            }

                            e.TotalValue = SumaWPrzeliczonychStawek;
                        }
                        break;
                    // Sums the current stock of rate-listed items only. For example, rates for
                    // items 3 and 9 with stock 12 and 5 give 17, and an item 4 without a rate adds
                    // nothing.
                    case "BiezacyStan":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            var SumaWPrzeliczonychStawek = 0m;
                            var PozycjeMagazynu = (List<Dodatki.StanMagazynuSprzet_ViewModel>)this.WidokListySprzetu.DataSource;
                            var Wagi = (List<Dodatki.DziennieStawki_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("wagi/pobierz");

                            if (Wagi == null)
                            {
                                XtraMessageBox.Show("Błąd pobrania stawek, spróbuj ponownie.", "Błąd pobrania danych", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                break;
                            }

                            foreach (var rekord in Wagi)
                            {
                                // Stwórz obiekt znajdujący odpowiedni stan magazynu dla przeliczanej stawki
                                var stan = (from p in PozycjeMagazynu
                                            where p.TowarUID == rekord.TowarUID
                                            select new Dodatki.StanMagazynuSprzet_ViewModel
                                            {
                                                TowarUID = p.TowarUID,
                                                NazwaOdpadu = p.NazwaOdpadu,
                                                Jednostka = p.Jednostka,
                                                NumerGrupy = p.NumerGrupy,
                                                NumerRodzaju = p.NumerRodzaju,
                                                BiezacyStan = p.BiezacyStan,
                                                CenaNettoKg = p.CenaNettoKg,
                                            }).FirstOrDefault();

                                // Jezeli znaleziono i przeliczono go w ramach powyzszego zapytania to dodaj do sumy sprzetu biezacy stan
                                if (stan != null)
                                {
                                    SumaWPrzeliczonychStawek += stan.BiezacyStan;
                                }
                            }

                            e.TotalValue = SumaWPrzeliczonychStawek;
                        }
                        break;
                    // Runs the same rate-driven loop, adding each matched copy's Wartosc.
                    case "Wartosc":
                        if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                        {
                            var SumaWPrzeliczonychStawek = 0m;
                            var PozycjeMagazynu = (List<Dodatki.StanMagazynuSprzet_ViewModel>)this.WidokListySprzetu.DataSource;
                            var Wagi = (List<Dodatki.DziennieStawki_ViewModel>)WidokGlowny.WidokGlowny_Okno.DostawcaDanych.PobierzStatus("wagi/pobierz");

                            if (Wagi == null)
                            {
                                XtraMessageBox.Show("Błąd pobrania stawek, spróbuj ponownie.", "Błąd pobrania danych", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                break;
                            }

                            foreach (var rekord in Wagi)
                            {
                                // Stwórz obiekt znajdujący odpowiedni stan magazynu dla przeliczanej stawki
                                var stan = (from p in PozycjeMagazynu
                                            where p.TowarUID == rekord.TowarUID
                                            select new Dodatki.StanMagazynuSprzet_ViewModel
                                            {
                                                TowarUID = p.TowarUID,
                                                NazwaOdpadu = p.NazwaOdpadu,
                                                Jednostka = p.Jednostka,
                                                NumerGrupy = p.NumerGrupy,
                                                NumerRodzaju = p.NumerRodzaju,
                                                BiezacyStan = p.BiezacyStan,
                                                CenaNettoKg = p.CenaNettoKg,
                                            }).FirstOrDefault();

                                if (stan != null)
                                {
                                    SumaWPrzeliczonychStawek += stan.Wartosc;
                                }
                            }

                            e.TotalValue = SumaWPrzeliczonychStawek;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Starts stocktaking for the focused row of the active tab. Tab index 0 is the waste tab
        /// and uses the waste stocktaking fetch; any other index uses the equipment fetch. Nothing
        /// happens without a selected warehouse.
        /// </summary>
        private void Przycisk_Inwentaryzacja_Click(object sender, EventArgs e)
        {
            if (this.cmbMagazyn.SelectedItem == null)
                return;

            using (WaitDialogForm fOczekiwanie = new WaitDialogForm("Proszę czekać, trwa załadowanie aktualnego stanu magazynu...", "Proszę czekać"))
            {
                CallResult<List<MagazynInwentaryzacja_ViewModel>> pobranieInwentaryzacji;
                
                if (this.Zakladki.SelectedTabPageIndex == 0)
                {
                    pobranieInwentaryzacji = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.MagazynOdpady_PobierzInwentaryzacje(this.WorkerArguments.User, ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Numer);
                }
                else
                {
                    pobranieInwentaryzacji = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.MagazynSprzet_PobierzInwentaryzacje(this.WorkerArguments.User, ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Numer);
                }

                // A failed call shows the full exception, and a successful one with data opens the
                // stocktaking window.
                if (pobranieInwentaryzacji.IsSuccess)
                {
                    if(pobranieInwentaryzacji.Data.Count != 0 )
                    {
                        // Takes the focused row of the grid for the active tab. The row must
                        // derive from Stan_ViewModel. With no focused row, the user is told and
                        // nothing is opened.
                        var wybranyTowar = (Stan_ViewModel)((this.Zakladki.SelectedTabPageIndex == 0)?this.WidokListyTowarow:this.WidokListySprzetu).GetRow(((this.Zakladki.SelectedTabPageIndex == 0) ? this.WidokListyTowarow : this.WidokListySprzetu).FocusedRowHandle);
                        if (wybranyTowar == null)
                        {
                            XtraMessageBox.Show("Nie wybrano żadnego towaru do inwentaryzacji.", "Błąd wyboru towaru", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The last argument is true only on the waste tab. The fetched stocktaking
                        // data are passed on as received.
                        var widok = new MagazynInwentaryzacja_Okno(this.WorkerArguments.User, (Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem ,wybranyTowar.TowarUID, wybranyTowar.NazwaOdpadu, pobranieInwentaryzacji.Data, this.Zakladki.SelectedTabPageIndex == 0);
                        widok.Show();
                    } else
                    {
                        if (XtraMessageBox.Show("Nie wykonywano dotychczas inwentaryzacji dla magazynu '" + ((Dodatki.Magazyn_ViewModel)this.cmbMagazyn.SelectedItem).Nazwa + "'!\nCzy utworzyć klasy inwentaryzacji i obsadzić je wszystkimi obecnie dostępnymi towarami?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            XtraMessageBox.Show("Opcja nie została jeszcze zaimplementowana.", "Błąd inwentaryzacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Wystąpił błąd podczas pobierania inwentaryzacji:\r\n" + pobranieInwentaryzacji.ErrorException.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the filtered waste rows, with the same columns and zero-stock rule as the Excel
        /// exports, to a comma-separated file chosen by the user.
        /// </summary>
        private void MenuEksportuj_CSV_Odpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable Tabela = new DataTable();

            Tabela.Columns.Add(new DataColumn("TowarUID", typeof(int)));
            Tabela.Columns.Add(new DataColumn("NazwaOdpadu", typeof(string)));
            Tabela.Columns.Add(new DataColumn("Jednostka", typeof(string)));
            Tabela.Columns.Add(new DataColumn("NumerGrupy", typeof(string)));
            Tabela.Columns.Add(new DataColumn("CenaNetto", typeof(int)));
            Tabela.Columns.Add(new DataColumn("BiezacyStan", typeof(int)));
            Tabela.Columns.Add(new DataColumn("Wartosc", typeof(int)));

            for (int i = 0; i < WidokListyTowarow.DataRowCount; i++)
            {
                var rekord = (Dodatki.StanMagazynuOdpady_ViewModel)WidokListyTowarow.GetRow(i);

                string NazwaOdpadu = rekord.NazwaOdpadu;

                // One leading and one trailing double quote are removed, then doubled quotes
                // collapse to single ones. For example, "Olej ""A""" becomes Olej "A".
                if (NazwaOdpadu.StartsWith("\"")) NazwaOdpadu = NazwaOdpadu.Substring(1);
                if (NazwaOdpadu.EndsWith("\"")) NazwaOdpadu = NazwaOdpadu.Substring(0, NazwaOdpadu.Length - 1);
                NazwaOdpadu = NazwaOdpadu.Replace("\"\"", "\"");

                Tabela.Rows.Add(new object[] {
            rekord.TowarUID,
            NazwaOdpadu,
            rekord.Jednostka,
            rekord.NumerGrupy,
            rekord.CenaNetto,
            rekord.BiezacyStan > 0 ? rekord.BiezacyStan : int.MaxValue,
            rekord.Wartosc
                    });
            }

            SaveFileDialog okno_zapisu = new SaveFileDialog
            {
                Filter = "Plik CSV (*.csv)|*.csv",
                Title = "Wybierz plik do zapisu...",
                FileName = xKonfiguracja.GenerujNazwe("Magazyn-Odpady", 0)
            };
            if (okno_zapisu.ShowDialog() == DialogResult.OK)
            {
                // EksportujDoCsv gets the table, the chosen path and a comma separator; a false
                // return shows an error message.
                if (xKonfiguracja.EksportujDoCsv(Tabela, okno_zapisu.FileName, ",", false) == false)
                {
                    XtraMessageBox.Show("Błąd eksportowania danych do pliku CSV", "Błąd eksportu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The code above reaches the grids, tabs, date editor and warehouse list through the
        /// designer-created fields below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWydajOdpady_WZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijOdpady_PZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijOdpady_KPO;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazOperacjeMagazynowe_Odpady;
        private DevExpress.XtraGrid.GridControl ListaTowarow;
        /// <summary>
        /// Its rows are StanMagazynuOdpady_ViewModel objects, read back through GetRow and
        /// DataSource.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyTowarow;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_Grupa;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_BiezacyStan;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_Wartosc;
        /// <summary>
        /// Its DateTime is set to today in Load, then sent and printed as year-month-day.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_stanu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazStan;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWydajSprzet_WZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijSprzet_KPO;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazOperacjeMagazynowe_Sprzet;
        private DevExpress.XtraGrid.GridControl ListaSprzetu;
        /// <summary>
        /// Its rows are StanMagazynuSprzet_ViewModel objects, and its DataSource holds the List
        /// built in WyswietlSprzet.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListySprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaNazwaGrupy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaNazwaRodzaju;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_KolumnaBiezacyStan;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Sprzet_KolumnaNumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// The handlers compare SelectedTabPage with the two tab groups, and they also rely on tab
        /// index 0 being the waste tab.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaOdpady;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        public DevExpress.XtraLayout.LayoutControlGroup ZakladkaSprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynu_Okno_Odpady_KodTowaru;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_PrzywrocDomyslne;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Odpady_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Sprzet_PodgladWydruku;
        /// <summary>
        /// Its items are Magazyn_ViewModel instances filled in Load; the handlers cast SelectedItem
        /// back to that type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WystawRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Odpady_PodgladRemanent;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Postep;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Inwentaryzacja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV_Odpady;
    }
}
