/*
 * Shows disassembly schemas and vehicle catalogue entries exchanged with a remote service, each in
 * its own tab with a "sent" grid and a "received" grid. One toolbar button drives both exchanges
 * through the shared Klient. Synchronizuj sends the queued schemas from do_wyslania and replaces
 * PobraneSchematy with the reply. Synchronizuj_KatalogPojazdow does the same for WysylanyKatalog
 * and KatalogPojazdow_Pobrane, and also sizes a progress bar from a separate count query. Each
 * exchange runs only when its sent grid has rows. A pending list is cleared only after its
 * exchange completed and the grids were rebound.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Allemex.DemontazPojazdow.Uslugi;

namespace Allemex.DemontazPojazdow
{
    public class DemontazPojazdow_Sychronizacja : XtraForm
    {
        /// <summary>
        /// Built once per form instance from Uslugi_Autoryzacja.Inicjuj(); every service call in
        /// this form goes through it.
        /// </summary>
        private Uslugi.DemontazPojazdow Klient = new Uslugi.DemontazPojazdow(Uslugi_Autoryzacja.Inicjuj());

        /// <summary>
        /// Replaced as a whole on each successful schema exchange, never appended to.
        /// </summary>
        private List<Uslugi.SchematDemontazu> PobraneSchematy = new List<Uslugi.SchematDemontazu>();

        /// <summary>
        /// Schemas queued for sending; they go out as one ListaSchematowDemontazu and are cleared
        /// only after the reply has been bound to the grid.
        /// </summary>
        private List<Uslugi.SchematDemontazu> do_wyslania = new List<Uslugi.SchematDemontazu>();

        /// <summary>
        /// Vehicles queued for sending in one batch; cleared after a successful catalogue exchange.
        /// </summary>
        private List<Uslugi.Pojazd> WysylanyKatalog = new List<Uslugi.Pojazd>();

        private List<xPojazd> KatalogPojazdow_Pobrane = new List<xPojazd>();

        public DemontazPojazdow_Sychronizacja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Receives first and then sends, and both calls finish before any grid or list changes. If
        /// either call throws, the grids keep their old rows and do_wyslania keeps its items, and
        /// the exception goes up to PrzyciskSynchronizuj_ItemClick.
        /// </summary>
        private void Synchronizuj()
        {
            try
            {
                // Each BeginDataUpdate is paired with an EndDataUpdate in the finally block, so
                // the grids resume redrawing even when a service call throws.
                WidokListyOdebrane.BeginDataUpdate();
                WidokListyWyslane.BeginDataUpdate();
                PrzyciskSynchronizuj.Enabled = false;
                var pobrane = Klient.SchematDemontazu_Odbierz();
                var wyslane = Klient.SchematDemontazu_Wyslij(new ListaSchematowDemontazu { Pozycje = do_wyslania.ToArray() });
                PobraneSchematy = pobrane.Pozycje.ToList();
                // Sorts by the length of Rejestr_Oddzial, longest first, then by Rejestr_Rok and
                // Rejestr_Kolejny ascending. For example, an Oddzial of length 3 comes before one
                // of length 1, whatever their text. ToArray binds a snapshot, so later changes to
                // PobraneSchematy do not reach the grid. A null Rejestr_Oddzial throws here.
                ListaOdebrane.DataSource = PobraneSchematy.Where(p => true).OrderByDescending(p => p.Rejestr_Oddzial.Length).ThenBy(p => p.Rejestr_Rok).ThenBy(p => p.Rejestr_Kolejny).ToArray();
                WidokListyOdebrane.BestFitColumns();
                // Clearing comes after the received grid is bound, so a failure while sorting or
                // binding leaves the queue intact for the next attempt.
                do_wyslania.Clear();
                ListaWyslane.DataSource = do_wyslania.Where(p => true).OrderByDescending(p => p.Rejestr_Oddzial.Length).ThenBy(p => p.Rejestr_Rok).ThenBy(p => p.Rejestr_Kolejny).ToArray();
                WidokListyWyslane.BestFitColumns();
            }
            finally
            {
                WidokListyOdebrane.EndDataUpdate();
                WidokListyWyslane.EndDataUpdate();
                PrzyciskSynchronizuj.Enabled = true;
            }
            PrzyciskSynchronizuj.Enabled = true;
        }

        /// <summary>
        /// Sets the progress bar's Maximum from the count query, then downloads the full catalogue,
        /// uploads WysylanyKatalog and rebinds both catalogue grids. A failure of the count query
        /// is swallowed, but a failure of the download or upload propagates to the caller.
        /// </summary>
        private void Synchronizuj_KatalogPojazdow()
        {
            KatalogPojazdow_Wyslane_WidokListy.BeginDataUpdate();
            PrzyciskSynchronizuj.Enabled = false;
            try
            {
                Postep_Edytor.BeginInit();
                // Default used when the count call below throws, so EndInit never sees an unset
                // range.
                Postep_Edytor.Maximum = 1;
                try
                {
                    // Counts every category from DateTime.MinValue without restricting to changed
                    // rows, which matches the download request below. The count is truncated to
                    // int.
                    Postep_Edytor.Maximum = (int)Klient.KatalogPojazdow_PobierzIlosc(new ZapytanieIlosc { Kategoria1 = true, Kategoria2 = true, Motocykl = true, TylkoZmienione = false, OdJakiejDaty = DateTime.MinValue }).Ilosc;
                }
                catch (Exception) { }
                // A count of 0 would give an empty range, so it becomes int.MaxValue.
                if (Postep_Edytor.Maximum == 0)
                    Postep_Edytor.Maximum = int.MaxValue;

                Postep_Edytor.EndInit();
                // Requests every category, every term and every vehicle model, with TylkoZmienione
                // false, so the whole catalogue comes back rather than a delta.
                var pobrane = Klient.KatalogPojazdow_Odbierz(new ZapytanieOPojazdy { 
                    Kategoria1 = true,
                    Kategoria2 = true,
                    Motocykl = true,
                    WszystkieHasla = true,
                    WszystkieModelePojazdow = true,
                    TylkoZmienione = false,
                });

                // All queued vehicles are sent as a single inner array of the jagged parameter,
                // which makes one batch.
                var wyslane = Klient.KatalogPojazdow_GrupowaAktualizacja(new Uslugi.Pojazd[][] { WysylanyKatalog.ToArray() });

                // Converts the service reply into xPojazd rows; the result replaces the previous
                // list.
                KatalogPojazdow_Pobrane = xPojazd.Konwersja(pobrane);
                // Sorts by Kategoria descending, then by Marka, Model, Nazwa and RokProdukcji
                // ascending.
                KatalogPojazdow_Odebrane_Lista.DataSource = KatalogPojazdow_Pobrane.Where(p => true).OrderByDescending(p => p.Kategoria).ThenBy(p => p.Marka).ThenBy(p => p.Model).ThenBy(p => p.Nazwa).ThenBy(p => p.RokProdukcji).ToArray();
                KatalogPojazdow_Odebrane_WidokListy.BestFitColumns();
                WysylanyKatalog.Clear();
                KatalogPojazdow_Wyslane_Lista.DataSource = WysylanyKatalog.Where(p => true).OrderByDescending(p => p.Kategoria).ThenBy(p => p.Marka).ThenBy(p => p.Model).ThenBy(p => p.Nazwa).ThenBy(p => p.RokProdukcji).ToArray();
                KatalogPojazdow_Wyslane_WidokListy.BestFitColumns();
            }
            finally
            {
                // Only the sent view is bracketed by Begin/EndDataUpdate here; the received view
                // is not.
                KatalogPojazdow_Wyslane_WidokListy.EndDataUpdate();
                PrzyciskSynchronizuj.Enabled = true;
            }
            // Resetting the progress bar to Maximum 1 and value 0 runs only after normal
            // completion, because an exception leaves the method at the finally block.
            Postep_Edytor.Maximum = 1;
            Postep_Kontener.EditValue = 0;
            PrzyciskSynchronizuj.Enabled = true;
        }
        /// <summary>
        /// Each exchange has its own try, so a schema failure still lets the catalogue exchange
        /// run. Each failure shows its message in a box titled with the form's Text.
        /// </summary>
        private void PrzyciskSynchronizuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListyWyslane.RowCount > 0)
            {
                try
                {
                    Synchronizuj();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (KatalogPojazdow_Wyslane_WidokListy.RowCount > 0)
            {
                try
                {
                    Synchronizuj_KatalogPojazdow();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one toolbar with the sync button and a progress editor, plus four read-only
        /// grids. The grids are split over two tabs, each with a "Wysłane" group and an "Odebrane"
        /// group. Each column FieldName must match a property of the bound row type, or that column
        /// stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            PrzyciskSynchronizuj = new BarButtonItem();
            Postep_Kontener = new BarEditItem();
            Postep_Edytor = new RepositoryItemProgressBar();
            repositoryItemToggleSwitch1 = new RepositoryItemToggleSwitch();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControl1 = new LayoutControl();
            ListaWyslane = new GridControl();
            WidokListyWyslane = new GridView();
            kolNazwa = new GridColumn();
            kolMarka = new GridColumn();
            kolModel = new GridColumn();
            kolRokProdukcji = new GridColumn();
            ListaOdebrane = new GridControl();
            WidokListyOdebrane = new GridView();
            kolNazwaOdebrane = new GridColumn();
            kolMarkaOdebrane = new GridColumn();
            kolModelOdebrane = new GridColumn();
            kolRokOdebrane = new GridColumn();
            KatalogPojazdow_Wyslane_Lista = new GridControl();
            KatalogPojazdow_Wyslane_WidokListy = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            KatalogPojazdow_Odebrane_Lista = new GridControl();
            KatalogPojazdow_Odebrane_WidokListy = new GridView();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            // PaskiNarzedzi
            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskSynchronizuj, Postep_Kontener });
            PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] { Postep_Edytor, repositoryItemToggleSwitch1 });

            // bar1
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskSynchronizuj), new LinkPersistInfo(Postep_Kontener) });
            bar1.Text = "Narzędzia";

            // PrzyciskSynchronizuj
            PrzyciskSynchronizuj.Caption = "Synchronizuj";
            PrzyciskSynchronizuj.Name = "PrzyciskSynchronizuj";
            PrzyciskSynchronizuj.ItemClick += new ItemClickEventHandler(PrzyciskSynchronizuj_ItemClick);

            // Postep_Kontener
            Postep_Kontener.Edit = Postep_Edytor;
            Postep_Kontener.EditWidth = 200;
            Postep_Kontener.Name = "Postep_Kontener";

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            // ListaWyslane
            ListaWyslane.MainView = WidokListyWyslane;
            ListaWyslane.MenuManager = PaskiNarzedzi;
            ListaWyslane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListyWyslane });

            // WidokListyWyslane
            WidokListyWyslane.GridControl = ListaWyslane;
            WidokListyWyslane.Columns.AddRange(new GridColumn[] { kolNazwa, kolMarka, kolModel, kolRokProdukcji });
            WidokListyWyslane.OptionsBehavior.Editable = false;
            kolNazwa.Caption = "Nazwa";
            kolNazwa.FieldName = "Nazwa";
            kolNazwa.Visible = true;
            kolNazwa.VisibleIndex = 0;
            kolMarka.Caption = "Marka";
            kolMarka.FieldName = "Marka";
            kolMarka.Visible = true;
            kolMarka.VisibleIndex = 1;
            kolModel.Caption = "Model";
            kolModel.FieldName = "Model";
            kolModel.Visible = true;
            kolModel.VisibleIndex = 2;
            kolRokProdukcji.Caption = "Rok produkcji";
            kolRokProdukcji.FieldName = "RokProdukcji";
            kolRokProdukcji.Visible = true;
            kolRokProdukcji.VisibleIndex = 3;

            // ListaOdebrane
            ListaOdebrane.MainView = WidokListyOdebrane;
            ListaOdebrane.MenuManager = PaskiNarzedzi;
            ListaOdebrane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListyOdebrane });

            // WidokListyOdebrane
            WidokListyOdebrane.GridControl = ListaOdebrane;
            WidokListyOdebrane.Columns.AddRange(new GridColumn[] { kolNazwaOdebrane, kolMarkaOdebrane, kolModelOdebrane, kolRokOdebrane });
            WidokListyOdebrane.OptionsBehavior.Editable = false;
            kolNazwaOdebrane.Caption = "Nazwa";
            kolNazwaOdebrane.FieldName = "Nazwa";
            kolNazwaOdebrane.Visible = true;
            kolNazwaOdebrane.VisibleIndex = 0;
            kolMarkaOdebrane.Caption = "Marka";
            kolMarkaOdebrane.FieldName = "Marka";
            kolMarkaOdebrane.Visible = true;
            kolMarkaOdebrane.VisibleIndex = 1;
            kolModelOdebrane.Caption = "Model";
            kolModelOdebrane.FieldName = "Model";
            kolModelOdebrane.Visible = true;
            kolModelOdebrane.VisibleIndex = 2;
            kolRokOdebrane.Caption = "Rok produkcji";
            kolRokOdebrane.FieldName = "RokProdukcji";
            kolRokOdebrane.Visible = true;
            kolRokOdebrane.VisibleIndex = 3;

            // KatalogPojazdow_Wyslane_Lista
            KatalogPojazdow_Wyslane_Lista.MainView = KatalogPojazdow_Wyslane_WidokListy;
            KatalogPojazdow_Wyslane_Lista.MenuManager = PaskiNarzedzi;
            KatalogPojazdow_Wyslane_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { KatalogPojazdow_Wyslane_WidokListy });

            // KatalogPojazdow_Wyslane_WidokListy
            KatalogPojazdow_Wyslane_WidokListy.GridControl = KatalogPojazdow_Wyslane_Lista;
            KatalogPojazdow_Wyslane_WidokListy.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4 });
            KatalogPojazdow_Wyslane_WidokListy.OptionsBehavior.Editable = false;
            gridColumn1.Caption = "Nazwa";
            gridColumn1.FieldName = "Nazwa";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn2.Caption = "Marka";
            gridColumn2.FieldName = "Marka";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn3.Caption = "Model";
            gridColumn3.FieldName = "Model";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn4.Caption = "Rok produkcji";
            gridColumn4.FieldName = "RokProdukcji";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;

            // KatalogPojazdow_Odebrane_Lista
            KatalogPojazdow_Odebrane_Lista.MainView = KatalogPojazdow_Odebrane_WidokListy;
            KatalogPojazdow_Odebrane_Lista.MenuManager = PaskiNarzedzi;
            KatalogPojazdow_Odebrane_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { KatalogPojazdow_Odebrane_WidokListy });

            // KatalogPojazdow_Odebrane_WidokListy
            KatalogPojazdow_Odebrane_WidokListy.GridControl = KatalogPojazdow_Odebrane_Lista;
            KatalogPojazdow_Odebrane_WidokListy.Columns.AddRange(new GridColumn[] { gridColumn5, gridColumn6, gridColumn7, gridColumn8 });
            KatalogPojazdow_Odebrane_WidokListy.OptionsBehavior.Editable = false;
            gridColumn5.Caption = "Nazwa";
            gridColumn5.FieldName = "Nazwa";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn6.Caption = "Marka";
            gridColumn6.FieldName = "Marka";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn7.Caption = "Model";
            gridColumn7.FieldName = "Model";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 2;
            gridColumn8.Caption = "Rok produkcji";
            gridColumn8.FieldName = "RokProdukcji";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 3;

            // layoutControl1
            layoutControl1.Controls.Add(ListaWyslane);
            layoutControl1.Controls.Add(ListaOdebrane);
            layoutControl1.Controls.Add(KatalogPojazdow_Wyslane_Lista);
            layoutControl1.Controls.Add(KatalogPojazdow_Odebrane_Lista);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;

            // layoutControlGroup1
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            tabbedControlGroup1 = layoutControlGroup1.AddTabbedGroup();

            // layoutControlGroup4
            layoutControlGroup4 = tabbedControlGroup1.AddTabPage("Schematy demontażu");
            layoutControlGroup2 = layoutControlGroup4.AddGroup("Wysłane");
            layoutControlItem1.Control = ListaWyslane;
            layoutControlItem1.TextVisible = false;
            layoutControlGroup2.AddItem(layoutControlItem1);
            layoutControlGroup3 = layoutControlGroup4.AddGroup("Odebrane");
            layoutControlItem2.Control = ListaOdebrane;
            layoutControlItem2.TextVisible = false;
            layoutControlGroup3.AddItem(layoutControlItem2);

            // layoutControlGroup5
            layoutControlGroup5 = tabbedControlGroup1.AddTabPage("Katalog pojazdów");
            layoutControlGroup6 = layoutControlGroup5.AddGroup("Wysłane");
            layoutControlItem3.Control = KatalogPojazdow_Wyslane_Lista;
            layoutControlItem3.TextVisible = false;
            layoutControlGroup6.AddItem(layoutControlItem3);
            layoutControlGroup7 = layoutControlGroup5.AddGroup("Odebrane");
            layoutControlItem4.Control = KatalogPojazdow_Odebrane_Lista;
            layoutControlItem4.TextVisible = false;
            layoutControlGroup7.AddItem(layoutControlItem4);
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup4;

            // DemontazPojazdow_Sychronizacja
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DemontazPojazdow_Sychronizacja";
            Text = "Synchronizacja";
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskSynchronizuj;
        private LayoutControl layoutControl1;
        private GridControl ListaOdebrane;
        private GridView WidokListyOdebrane;
        private GridControl ListaWyslane;
        private GridView WidokListyWyslane;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private GridColumn kolNazwa;
        private GridColumn kolMarka;
        private GridColumn kolModel;
        private GridColumn kolRokProdukcji;
        private GridColumn kolNazwaOdebrane;
        private GridColumn kolMarkaOdebrane;
        private GridColumn kolModelOdebrane;
        private GridColumn kolRokOdebrane;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private GridControl KatalogPojazdow_Wyslane_Lista;
        private GridView KatalogPojazdow_Wyslane_WidokListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl KatalogPojazdow_Odebrane_Lista;
        private GridView KatalogPojazdow_Odebrane_WidokListy;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem4;
        private BarEditItem Postep_Kontener;
        /// <summary>
        /// Repository editor whose Maximum is set during the catalogue exchange; Postep_Kontener
        /// holds the current value.
        /// </summary>
        private RepositoryItemProgressBar Postep_Edytor;
        private RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
    }
}
