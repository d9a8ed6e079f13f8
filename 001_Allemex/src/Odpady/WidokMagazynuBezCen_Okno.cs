/*
 * Shows the stock of one warehouse at the end of a chosen day as two price-free grids, one for
 * waste and one for equipment. Load fills the warehouse combo and sets today's date, and Shown
 * then does the first fetch. After that, "Pokaż stan" and the document buttons re-run
 * WyswietlOdpady and WyswietlSprzet, which read the combo and KoniecDnia and rebind the grid
 * DataSources to the Odpady and Sprzet lists. Document buttons open modal receipt or issue windows
 * for the chosen warehouse and reload the affected list after an OK result. The "Podgląd operacji
 * magazynowych" buttons open non-modal windows and reload nothing. Menu items print or export the
 * grids, build a turnover report for the focused waste row, or restore both grid layouts from XML
 * files.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using Allemex.Dodatki;
using System.Runtime.Remoting.Lifetime;
using Refit;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public partial class WidokMagazynuBezCen_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Waste rows from the last successful fetch. The same list object is the DataSource of
        /// ListaTowarow, and each refresh replaces it.
        /// </summary>
        private List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> Odpady;
        /// <summary>
        /// Equipment rows from the last successful fetch, bound as the DataSource of ListaSprzetu
        /// and replaced on each refresh.
        /// </summary>
        private List<Allemex.Dodatki.StanMagazynuSprzet_ViewModel> Sprzet;

        /// <summary>
        /// Holds the designer components, which Dispose releases when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWydajOdpady_WZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijOdpady_PZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijOdpady_KPO;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazOperacjeMagazynowe_Odpady;
        private DevExpress.XtraGrid.GridControl ListaTowarow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyTowarow;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_GrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_BiezacyStan;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_Wartosc;
        /// <summary>
        /// Date for "Stan na dzień". KoniecDnia reads it, and Load sets it to today.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_stanu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazStan;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWydajSprzet_WZ;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzyjmijSprzet_KPO;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPokazOperacjeMagazynowe_Sprzet;
        private DevExpress.XtraGrid.GridControl ListaSprzetu;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListySprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_NazwaGrupy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_NazwaRodzaju;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_BiezacyStan;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_Wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Sprzet_NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        public DevExpress.XtraLayout.LayoutControlGroup ZakladkaOdpady;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        public DevExpress.XtraLayout.LayoutControlGroup ZakladkaSprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWystawRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wystaw_PPO2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PPO2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PDS;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PDS;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_Jednostka;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuRaporty;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raporty_Odpady_ObrotyMagazynowe;
        private DevExpress.XtraGrid.Columns.GridColumn WidokMagazynuBezCen_Okno_Odpady_KodTowaru;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Odpady_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Sprzet_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaList;
        /// <summary>
        /// Warehouse picker. Its items are Magazyn objects added in Load, and every fetch and
        /// document window takes the selected one.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        /// <summary>
        /// Layout item that Load always hides.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Postep;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia;
        private DevExpress.XtraEditors.SimpleButton Przycisk_RW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wystaw_PMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        /// <summary>
        /// Only builds the controls. The warehouses are filled in Load and the data is fetched in
        /// Shown, so the first fetch already has a selected warehouse and a date.
        /// </summary>
        public WidokMagazynuBezCen_Okno()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The getter always returns true, and the setter discards any assigned value.
        /// </summary>
        public bool ZapisujUstawienia
        {
            get { return true; }
            set { }
        }

        /// <summary>The waste stock of the chosen warehouse at the end of the chosen day (nothing without a warehouse).</summary>
        private void WyswietlOdpady()
        {
            // Also covers an empty selection. The method then returns before fetching, so the grid
            // keeps whatever rows it showed before.
            if (!(cmbMagazyn.SelectedItem is Magazyn magazyn)) return;
            // The query gets the default session, the last tick of the chosen day, the value from
            // KiU_Tlo.UstawOczekiwanie() and the warehouse id.
            Odpady = GUI.StanMagazynu.Tools.PobierzListeStanuMagazynuOdpady(GUI.StanMagazynu.OpcjeAplikacji.SesjaDomyslna, KoniecDnia(), GUI.StanMagazynu.PlatformyWindows.KiU_Tlo.UstawOczekiwanie(), magazyn.Id);
            // Binding the new list replaces every row in the waste grid.
            ListaTowarow.DataSource = Odpady;
        }

        /// <summary>The equipment stock of the chosen warehouse at the end of the chosen day (nothing without a warehouse).</summary>
        private void WyswietlSprzet()
        {
            // Same guard as the waste fetch: with no warehouse selected, the equipment grid is
            // left untouched.
            if (!(cmbMagazyn.SelectedItem is Magazyn magazyn)) return;
            Sprzet = GUI.StanMagazynu.Tools.PobierzListeStanuMagazynuSprzet(GUI.StanMagazynu.OpcjeAplikacji.SesjaDomyslna, KoniecDnia(), GUI.StanMagazynu.PlatformyWindows.KiU_Tlo.UstawOczekiwanie(), magazyn.Id);
            // Binding the new list replaces every row in the equipment grid.
            ListaSprzetu.DataSource = Sprzet;
        }

        /// <summary>The end of the day chosen in "Stan na dzień" (today's when none is chosen).</summary>
        DateTime KoniecDnia() => (data_stanu.EditValue == null ? DateTime.Today : data_stanu.DateTime.Date).AddDays(1).AddTicks(-1);

        /// <summary>
        /// Reloads both grids with the current warehouse and date. Each call computes KoniecDnia
        /// again, so both use the day chosen at the time of the click.
        /// </summary>
        private void PrzyciskPokazStan_Click(object sender, EventArgs e)
        {
            WyswietlOdpady();
            WyswietlSprzet();
        }

        private void PrzyciskPokazOperacjeMagazynowe_Odpady_Click(object sender, EventArgs e)
        {
            // Null when the grid has no focused data row, for example when it is empty, and that
            // case leads to the warning below.
            var pozycja = WidokListyTowarow.GetFocusedRow() as Allemex.Dodatki.StanMagazynuOdpady_ViewModel;
            if (pozycja == null)
            {
                XtraMessageBox.Show("Nie wybrano odpadu!\nUstaw kursor dowolnej pozycji na wybranym odpadzie i ponownie wybierz polecenie Podgląd operacji magazynowych.",
                    "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // Only the selected item is passed on (its goods, else its goods name and code); the first argument is left null.
            var okno = new WidokOperacjiMagazynowych_Odpady_Okno(null, pozycja.Towar, pozycja.NazwaTowaru, pozycja.KodOdpadu);
            // Show is non-modal, so this window continues at once and does not reload the list
            // afterward.
            okno.Show();
        }

        private void PrzyciskPokazOperacjeMagazynowe_Sprzet_Click(object sender, EventArgs e)
        {
            // Null when no equipment row is focused, which leads to the warning below.
            var pozycja = WidokListySprzetu.GetFocusedRow() as Allemex.Dodatki.StanMagazynuSprzet_ViewModel;
            if (pozycja == null)
            {
                XtraMessageBox.Show("Nie wybrano sprzętu!\nUstaw kursor dowolnej pozycji na wybranym sprzęcie i ponownie wybierz polecenie Podgląd operacji magazynowych.",
                    "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // Only the focused row's Sprzet is passed on; the first argument is left null. The
            // window is non-modal and nothing is reloaded after it.
            var okno = new WidokOperacjiMagazynowych_Sprzet_Okno(null, pozycja.Sprzet);
            okno.Show();
        }

        private void PrzyciskPrzyjmijOdpady_KPO_Click(object sender, EventArgs e)
        {
            // Can be null when no warehouse is selected, and it is handed to the dialog as is.
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new PrzyjmijOdpady_KPO_Okno(magazyn);

            // The dialog is modal. Only an OK result reloads the waste list, and any other result
            // leaves the grid as it was.
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlOdpady();
            }
        }

        /// <summary>
        /// Equipment KPO receipt: after OK only the equipment grid is reloaded, not the waste grid.
        /// </summary>
        private void PrzyciskPrzyjmijSprzet_KPO_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new PrzyjmijSprzet_KPO_Okno(magazyn);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlSprzet();
            }
        }

        /// <summary>
        /// PZ receipt for waste: after OK only the waste grid is reloaded.
        /// </summary>
        private void PrzyciskPrzyjmijOdpady_PZ_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new PrzyjmijOdpady_PZ_Okno(magazyn);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlOdpady();
            }
        }

        /// <summary>
        /// WZ issue of waste: after OK only the waste grid is reloaded.
        /// </summary>
        private void PrzyciskWydajOdpady_WZ_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new WydajOdpady_WZ_Okno(magazyn);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlOdpady();
            }
        }

        /// <summary>
        /// WZ issue of equipment: after OK only the equipment grid is reloaded.
        /// </summary>
        private void PrzyciskWydajSprzet_WZ_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new WydajSprzet_WZ_Okno(magazyn);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlSprzet();
            }
        }

        private void WidokListySprzetu_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        private void WidokMagazynuBezCen_Okno_Shown(object sender, EventArgs e)
        {
            WyswietlOdpady();
            WyswietlSprzet();
        }

        private void WidokMagazynuBezCen_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// RW for equipment needs a focused equipment row. Its Sprzet and the selected warehouse
        /// (possibly null) go to the dialog.
        /// </summary>
        private void PrzyciskWystawRW_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var pozycja = WidokListySprzetu.GetFocusedRow() as Allemex.Dodatki.StanMagazynuSprzet_ViewModel;
            if (pozycja == null)
            {
                XtraMessageBox.Show("Nie wybrano towaru!\nUstaw kursor dowolnej pozycji na wybranym towarze i ponownie wybierz polecenie Wystaw RW.",
                    "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            var okno = new WydajSprzet_RW_Okno(magazyn, pozycja.Sprzet);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                // After OK both grids are reloaded, equipment first and then waste.
                WyswietlSprzet();
                WyswietlOdpady();
            }
        }

        private void Przycisk_Wystaw_PPO2_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            // The PPO2 dialog is opened in its Odpady mode, and after OK only the waste grid is
            // reloaded.
            var okno = new Wystaw_PPO2_Okno(Wystaw_PPO2_Okno.TryWydania.Odpady);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlOdpady();
            }
        }

        private void Przycisk_PDS_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            // Opens WystawNumer_START for Kontener.KontenerTypow.VDS with the selected warehouse
            // and a null third argument. After OK both grids are reloaded.
            var okno = new WystawNumer_START(Kontener.KontenerTypow.VDS, magazyn, null);
            var wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK)
            {
                WyswietlOdpady();
                WyswietlSprzet();
            }
        }

        /// <summary>
        /// Turnover report for the focused waste row only. Without a focused row, a warning is
        /// shown and nothing is built.
        /// </summary>
        private void MenuRaporty_Raporty_Odpady_ObrotyMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            var odpad = WidokListyTowarow.GetFocusedRow() as Allemex.Dodatki.StanMagazynuOdpady_ViewModel;
            if (odpad == null)
            {
                XtraMessageBox.Show("Nie wybrano odpadu!\nUstaw kursor dowolnej pozycji na wybranym odpadze i ponownie wybierz polecenie Raporty->Obroty magazynowe.",
                    "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            XtraReport raport = null;
            // The first argument is null, then the row's Towar and the Odpady operation type.
            raport = new Allemex.Raporty.ObrotyNaKartachOdpadow_Raport(null, odpad.Towar, LogistykaMagazynow.lacz_joined.xOpMagTyp.Odpady);
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).LogoFirmy = RaportStandard.PobierzPlikLogo(NaglowkiTyp.Odpady_100_40);
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).rDataOd.EditValue = DateTime.Today.AddDays(-DateTime.Today.Day + 1).Date;
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).rDataDo.EditValue = DateTime.Today;
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).rGrupa.EditValue = null;
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).rRozne.EditValue = true;
            ((Allemex.Raporty.ObrotyNaKartachOdpadow_Raport)raport).RequestParameters = false;
            // RequestParameters is false and the parameters panel is not shown, so the preview
            // opens straight away with the preset values.
            ReportPrintTool tool = new ReportPrintTool(raport);
            tool.AutoShowParametersPanel = false;
            tool.ShowRibbonPreviewDialog();
        }

        private void MenuDrukuj_Odpady_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report is built from the waste grid. Copying the view's FilterString makes the
            // printout show the same rows as the filtered grid.
            XtraReport raport = RaportBezCen_Odpady.Utworz(WidokListyTowarow.GridControl);
            raport.FilterString = WidokListyTowarow.GridControl.MainView.FilterString;
            raport.ShowPreviewDialog();
        }

        private void MenuDrukuj_Sprzet_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The equipment printout is built the same way from its grid and copies that grid's
            // current filter.
            XtraReport raport = RaportBezCen_Sprzet.Utworz(WidokListySprzetu.GridControl);
            raport.FilterString = WidokListySprzetu.GridControl.MainView.FilterString;
            raport.ShowPreviewDialog();
        }

        private void MenuSpecjalne_PrzywrocUstawieniaList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both layouts are read from fixed files resolved by PathOgolne.Pliki. The column Name
            // values are then set to the fixed strings below.
            ListaTowarow.RestoreLayoutFromXml(PathOgolne.Pliki("WidokMagazynuBezCen_Okno_Odpady.xml"));
            ListaSprzetu.RestoreLayoutFromXml(PathOgolne.Pliki("WidokMagazynuBezCen_Okno_Sprzet.xml"));

            //Odpady itemy
            WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru.Name = "widok_odpady_nazwa_odpadu";
            WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_KodOdpadu.Name = "widok_odpady_kod_odpadu";
            WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_GrupaTowaru.Name = "widok_odpady_nazwa_grupy";
            WidokMagazynuBezCen_Okno_Odpady_BiezacyStan.Name = "widok_odpady_biezacy_stan";
            WidokMagazynuBezCen_Okno_Odpady_Wartosc.Name = "widok_odpady_wartosc";
            WidokMagazynuBezCen_Okno_Odpady_Jednostka.Name = "widok_odpady_jednostka";

            //Sprzet itemy
            WidokMagazynuBezCen_Okno_Sprzet_Opis.Name = "widok_sprzet_opis";
            WidokMagazynuBezCen_Okno_Sprzet_KodOdpadu.Name = "widok_sprzet_kod_odpadu";
            WidokMagazynuBezCen_Okno_Sprzet_NazwaGrupy.Name = "widok_sprzet_nazwa_grupy";
            WidokMagazynuBezCen_Okno_Sprzet_NazwaRodzaju.Name = "widok_sprzet_nazwa_rodzaju";
            WidokMagazynuBezCen_Okno_Sprzet_NumerGrupy.Name = "widok_sprzet_numer_grupy";
            WidokMagazynuBezCen_Okno_Sprzet_NumerRodzaju.Name = "widok_sprzet_numer_rodzaju";
            WidokMagazynuBezCen_Okno_Sprzet_BiezacyStan.Name = "widok_sprzet_biezacy_stan";
            WidokMagazynuBezCen_Okno_Sprzet_Wartosc.Name = "widok_sprzet_wartosc";
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every export item acts on the waste grid only; none of them exports ListaSprzetu.
            ListaTowarow.ExportToXls();
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            ListaTowarow.ExportToXlsx();
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses one fixed file name under PathOgolne.Temp, so every PDF export targets the same
            // path.
            ListaTowarow.ExportToPdf(PathOgolne.Temp("wydruk.pdf"));
        }

        private void WidokListyTowarow_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.SummaryProcess == CustomSummaryProcess.Finalize && view != null)
            {
                try
                {
                }
                catch
                {
                }
            }
        }

        private void WidokMagazynuBezCen_Okno_Load(object sender, EventArgs e)
        {
            // Runs before the form is shown, so the layout item is hidden from the start.
            Kontener_Postep.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The program's warehouses (the default one made when there is none), the first one chosen; the state of today.
            Magazyn.UtworzDomyslne();
            // The list is read with the default session after the default warehouses are created,
            // and its items are added as Magazyn objects for the fetches to match.
            cmbMagazyn.Properties.Items.AddRange(System.Linq.Enumerable.ToArray(GUI.StanMagazynu.Tools.PobierzListeMagazynow(GUI.StanMagazynu.OpcjeAplikacji.SesjaDomyslna)));
            // With no warehouses nothing is selected, and the fetches in Shown then return without
            // loading data.
            if (cmbMagazyn.Properties.Items.Count > 0) cmbMagazyn.SelectedIndex = 0;
            // Setting the date here gives the first fetch in Shown the end of today.
            data_stanu.DateTime = DateTime.Today;
        }

        /// <summary>
        /// RW for waste is opened in its Odpady mode, and the selected warehouse is not passed to
        /// it.
        /// </summary>
        private void Przycisk_RW_Click(object sender, EventArgs e)
        {
            var magazyn = cmbMagazyn.SelectedItem as Magazyn;
            var okno = new Wystaw_RW_Okno(Wystaw_RW_Okno.TryWydania.Odpady);
            okno.ShowDialog();

            // Abort and Cancel both return without a reload. Only OK refreshes the waste grid, and
            // any other result also leaves it unchanged.
            if (okno.DialogResult == DialogResult.Abort)
            {
                return;
            }

            if (okno.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (okno.DialogResult == DialogResult.OK)
            {
                WyswietlOdpady();
            }
        }

        private void WidokListyTowarow_EndSorting(object sender, EventArgs e)
        {
            // After every sort, the row with handle 0 is scrolled into view, so the list shows its
            // top row.
            WidokListyTowarow.MakeRowVisible(0);
        }

        private void WidokListySprzetu_EndSorting(object sender, EventArgs e)
        {
            // The same for the equipment grid: after each sort, row handle 0 is scrolled into
            // view.
            WidokListySprzetu.MakeRowVisible(0);
        }

        private void Przycisk_Wystaw_PMM_Click(object sender, EventArgs e)
        {
            // Without a focused equipment row this handler returns silently, with no warning
            // message.
            var pozycja = WidokListySprzetu.GetFocusedRow() as Allemex.Dodatki.StanMagazynuSprzet_ViewModel;
            if (pozycja == null)
            {
                return;
            }

            // Passes false and the row's NumerGrupy and NumerRodzaju. The dialog is modal, and
            // nothing is reloaded when it closes.
            var okno = new Wystaw_PMM_Okno(false, pozycja.NumerGrupy, pozycja.NumerRodzaju);
            okno.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, not when called from a
            // finalizer, and then defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
