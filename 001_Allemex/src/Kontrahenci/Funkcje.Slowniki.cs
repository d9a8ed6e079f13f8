/*
 * Shows and maintains the vehicle dictionary as a read-only grid bound to an XPO collection of
 * Slownik_Samochod rows. Toolbar actions add, edit, delete, refresh and import vehicles, and all
 * of them work through the Session of the Dane collection. Adding and editing go through the
 * Slownik_Samochod_Okno dialog and are saved only when it returns OK. Imports come either from
 * another branch, with a UUID check first, or from an MDB file whose registration numbers are
 * offered in a checkbox preview before new rows are created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Narzedzia.Raporty;


namespace Allemex.Kontrahenci
{
    //===========================================================================================================
    // 
    // LISTA SAMOCHODÓW
    // 
    //===========================================================================================================
    public partial class Slownik_Samochod_Lista : DevExpress.XtraEditors.XtraForm
    {
        public Slownik_Samochod_Lista()
        {
            InitializeComponent();
        }

        /// <summary>The vehicle focused in the list, which Wybierz returns.</summary>
        public Slownik_Samochod xModel => WidokListy.GetFocusedRow() as Slownik_Samochod;

        public void Otworz()
        {
            Show();
        }

        /// <summary>
        /// The new row is created in the list's session before the dialog opens so the dialog has
        /// an object to edit. It is persisted only when the dialog returns OK.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Slownik_Samochod importowany = new Slownik_Samochod(Dane.Session);
            Slownik_Samochod_Okno okno = new Slownik_Samochod_Okno(importowany);
            if (okno.ShowDialog() == DialogResult.OK)
            {
                Dane.Session.Save(importowany);
            }
        }

        /// <summary>
        /// Shared by the Modyfikuj button and the grid double-click. It does nothing when no
        /// vehicle row is focused and saves the edited object only on OK.
        /// </summary>
        private void ModyfikujNumer()
        {
            if (WidokListy.GetFocusedRow() is Slownik_Samochod importowany)
            {
                Slownik_Samochod_Okno okno = new Slownik_Samochod_Okno(importowany);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    Dane.Session.Save(importowany);
                }
            }
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { ModyfikujNumer(); }

        private void Lista_DoubleClick(object sender, EventArgs e)
        { ModyfikujNumer(); }

        /// <summary>
        /// Asks for confirmation before deleting the focused row. When the row is flagged Domyslny,
        /// an extra warning is appended to the question so the user sees that the default vehicle
        /// is about to be removed.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is Slownik_Samochod importowany)
            {
                string Pytanie = "Czy chcesz usunąć ten wpis?";
                if (importowany.Domyslny)
                {
                    Pytanie += " UWAGA! Wybrany wpis jest wpisem domyślnym!";
                }
                if (MessageBox.Show(this, Pytanie, "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dane.Session.Delete(importowany);
                }
            }
        }


        /// <summary>
        /// Runs when the form first appears. Clearing Criteria and reloading makes the grid show
        /// the whole table rather than a filtered set, and RefreshDataSource repaints the grid from
        /// the reloaded collection.
        /// </summary>
        private void ListaNumerowRejestracyjnych_Okno_Shown(object sender, EventArgs e)
        {
            this.Text = "Samochody - słownik";
            Dane.Criteria = null;
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Copies the focused vehicle into another branch. The database name handed to the dialog
        /// is derived from the branch whose code is the configured default, and the dialog returns
        /// the chosen branch as OddzialID.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            string xNazwaBazyOdbiorcy = SlownikOddzial.NazwaDanychDlaOddzialu(Dane.Session.GetObjectByKey<SlownikOddzial>(KROK_glownyProgram.GlobalnaKonfiguracja.Domyslny_OddzialKod));
            OkDialog_klasa dialog = new OkDialog_klasa(xNazwaBazyOdbiorcy, "Od którego oddziału chcesz zaimportować samochody?", "Import samochodów");
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Slownik_Samochod importowany = (Slownik_Samochod)WidokListy.GetFocusedRow();

                // With no focused row there is nothing to transfer. Any transaction still open on
                // the session is committed before returning.
                if (importowany == null)
                {
                    if (Dane.Session.InTransaction)
                        Dane.Session.CommitTransaction();
                    return;
                }

                // A non-null result means a vehicle with the same UUID already exists in the
                // chosen branch, so the transfer is refused instead of creating a second copy.
                Slownik_Samochod istniejacyObiekt = PobranieUUID(Dane.Session, importowany.UUID, dialog.OddzialID);

                if (istniejacyObiekt != null)
                {
                    MessageBox.Show(this, "Samochód już istnieje w oddziale docelowym!", "Import samochodu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The vehicle's operating records are transferred first and its containers second,
                // both into the branch picked in the dialog.
                KROK_glownyProgram.Transfer_Oddzialy.Samochody.Eksploatacja(Dane.Session, importowany, dialog.OddzialID);
                KROK_glownyProgram.Transfer_Oddzialy.Samochody.Kontenery(Dane.Session, importowany, dialog.OddzialID);
            }
        }


        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Criteria = null;
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        //===========================

        private void MenuImportuj_MDB_1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns when the file dialog reports that no file was chosen; otherwise skad holds
            // the selected path.
            if (OpenFileDialog(out string skad) == false) return;

            Funkcje.Slowniki.BAZA_MDB.ZwrocSamochody.Pobierz_NumeryRejestracyjne(skad, out List<Allemex.Kontrahenci.Model.Przewoznicy_MagazynPL_Model> wynik);

            // Holds the current dictionary sorted by Numer; it is used only to skip numbers that
            // already exist.
            DevExpress.Xpo.XPCollection<Slownik_Samochod> selekcja = Slownik_Samochod.Generuj(Dane.Session);

            var DaneRaportu = new PodgladDaneLista
            {
                Nazwa = this.Text,
                SciezkaGrafiki = null,
                Parametry = { }
            };
            List<PodgladDaneCechy> Cechy = new List<PodgladDaneCechy>
            {
                new PodgladDaneCechy("Import?", wszerz: 10),
                new PodgladDaneCechy("Marka i model",std: true),
                new PodgladDaneCechy("Numer rejestracyjny",std: true)
            };
            List<PodgladDaneWiersz> Wiersze = new List<PodgladDaneWiersz>();
            // Each MDB record becomes one preview row of three values, in the order of Cechy. A
            // record whose first registration number already exists in the dictionary is skipped,
            // so running the import again offers only new numbers.
            foreach (Allemex.Kontrahenci.Model.Przewoznicy_MagazynPL_Model element in wynik)
            {
                string Numer = element.Przewoznicy_Transport_NumerRej1;
                if (selekcja.Any(p => p.Numer == Numer))
                {
                    continue;
                }

                var xNowy = new PodgladDaneWiersz();
                xNowy.WartosciPol.Add("Nie");
                xNowy.WartosciPol.Add(element.Przewoznicy_Transport_Marka);
                xNowy.WartosciPol.Add(element.Przewoznicy_Transport_NumerRej1);
                Wiersze.Add(xNowy);
            }
            // Sets up a multi-select preview in which KolumnaBool points at column 0, the
            // "Import?" column whose rows start as "Nie".
            var wyborPrzedmiotu = new PrzedmiotyDoWyboruDlaPodgladu
            {
                TrybWyboru = TrybWyboruPrzedmiotuWPodgladzie.WielokrotnyWybor,
                KolumnaBool = 0
            };

            PodgladDane DanePodgladu = new PodgladDane(DaneRaportu, Cechy, Wiersze)
            {
                WyborPrzedmiotu = wyborPrzedmiotu
            };
            Allemex.Narzedzia.Raporty.PodgladDanychWidok podgladDanych = new Narzedzia.Raporty.PodgladDanychWidok(DanePodgladu);
            podgladDanych.Text = "Lista samochodów do zaimportowania";
            DialogResult wynikPodgladu = podgladDanych.wew_RolaCallback_PokazPodglad();
            if (wynikPodgladu == DialogResult.OK)
            {
                // The items the user picked are read back from DaneRaportu. Each is cast to string
                // and saved as the Numer of a new vehicle; Numer is the only property set on it.
                object[] xZaznaczone = DaneRaportu.PrzedmiotyWybrane.ToArray();
                foreach (object xNumer in xZaznaczone)
                {
                    Slownik_Samochod xNowy = new Slownik_Samochod(Dane.Session);
                    xNowy.Numer = (string)xNumer;
                    Dane.Session.Save(xNowy);
                }
                return;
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
        /// Builds the controls. The grid's data source is the Dane collection typed to
        /// Slownik_Samochod, and its columns bind by FieldName to Nazwa, Numer, Domyslny and
        /// Kontrahent. The view is not editable, so changes go through the dialog. PrzyciskWybierz
        /// and PrzyciskAnuluj carry DialogResult OK and Cancel, which close the form with that
        /// result when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.LiczbaSamochodow = new DevExpress.XtraBars.BarStaticItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_MDB_1 = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Samochod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.LiczbaSamochodow,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuImportuj_MDB_1,
                this.Przycisk_Odswiez});
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.LiczbaSamochodow)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // LiczbaSamochodow
            // 
            this.LiczbaSamochodow.Id = 3;
            this.LiczbaSamochodow.Name = "LiczbaSamochodow";
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 4;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_MDB_1)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranego oddziału";
            this.MenuImportuj_WybranaBaza.Id = 5;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuImportuj_MDB_1
            // 
            this.MenuImportuj_MDB_1.Caption = "Z bazy MDB";
            this.MenuImportuj_MDB_1.Id = 6;
            this.MenuImportuj_MDB_1.Name = "MenuImportuj_MDB_1";
            this.MenuImportuj_MDB_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_MDB_1_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 7;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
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
            // Dane
            // 
            this.Dane.ObjectType = typeof(Slownik_Samochod);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.Samochod,
                this.Numer,
                this.colDomyslny,
                this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // Samochod
            // 
            this.Samochod.Caption = "Samochód";
            this.Samochod.FieldName = "Nazwa";
            this.Samochod.Name = "Samochod";
            this.Samochod.Visible = true;
            this.Samochod.VisibleIndex = 0;
            // 
            // Numer
            // 
            this.Numer.Caption = "Numer rejestracyjny";
            this.Numer.FieldName = "Numer";
            this.Numer.Name = "Numer";
            this.Numer.Visible = true;
            this.Numer.VisibleIndex = 1;
            // 
            // colDomyslny
            // 
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.FieldName = "Kontrahent";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // PrzyciskWybierz
            // 
            this.PrzyciskWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskWybierz.Name = "PrzyciskWybierz";
            this.PrzyciskWybierz.StyleController = this.layoutControl1;
            this.PrzyciskWybierz.Text = "Wybierz";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskWybierz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_PrzyciskOK,
                this.Kontener_PrzyciskAnuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 400);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 400);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(580, 26);
            // 
            // Kontener_PrzyciskOK
            // 
            this.Kontener_PrzyciskOK.Control = this.PrzyciskWybierz;
            this.Kontener_PrzyciskOK.Location = new System.Drawing.Point(580, 400);
            this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
            this.Kontener_PrzyciskOK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_PrzyciskOK.TextVisible = false;
            // 
            // Kontener_PrzyciskAnuluj
            // 
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.Location = new System.Drawing.Point(680, 400);
            this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
            this.Kontener_PrzyciskAnuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_PrzyciskAnuluj.TextVisible = false;
            // 
            // Slownik_Samochod_Lista
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Slownik_Samochod_Lista";
            this.Text = "Samochody - słownik";
            this.Shown += new System.EventHandler(this.ListaNumerowRejestracyjnych_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarStaticItem LiczbaSamochodow;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Samochod;
        private DevExpress.XtraGrid.Columns.GridColumn Numer;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierz;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        /// <summary>
        /// Holds the XPO collection behind the grid; every handler above saves, deletes and reloads
        /// through its Session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_MDB_1;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
