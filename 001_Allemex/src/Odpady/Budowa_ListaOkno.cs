/*
 * List window for construction sites. Dane, an XPCollection typed to Budowa, is bound to a
 * read-only grid and reads from the session of xModel, which the caller must set before the window
 * is shown. Adding and modifying open BudowaOkno, and after OK they call Zapisz at once; deleting
 * asks first, removes the site through the session and also calls Zapisz. Zapisz commits the whole
 * UnitOfWork when the session is one, and otherwise saves each listed site with its settings. OK
 * additionally sets Zapisuj so that FormClosing saves once more, while closing any other way skips
 * that final save.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    public partial class Budowa_ListaOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The model site supplies the session that loading, adding, deleting and committing all
        /// use. It must be set through xModel before the form is shown.
        /// </summary>
        private Budowa _xModel;
        /// <summary>
        /// Set to true only by OK. FormClosing reads it to decide on a final save, so closing
        /// through Anuluj, Esc or the title bar skips that save. Shown resets it to false.
        /// </summary>
        private bool Zapisuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_KodBudowy;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_NazwaBudowy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Aktywna;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Ulica;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_KodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Miasto;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Gmina;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Powiat;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Wojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Kontakt_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Kontakt_Telefon;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Kontakt_Email;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_DataRozpoczecia;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_DataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn Budowa_ListaOkno_Oddzial;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colKEO;

        public Budowa_ListaOkno()
        {
            InitializeComponent();
            Obsluga.UstawTeczke_Tlumaczenia(this);
        }
        public Budowa xModel
        {
            get => _xModel;
            set => _xModel = value;
        }
        /// <summary>
        /// Shows the list modally and returns true whatever the dialog result was.
        /// </summary>
        public bool Otworz()
        {
            Budowa_ListaOkno oknowyb = this;
            oknowyb.ShowDialog();
            return true;
        }
        private void Budowa_ListaOkno_Shown(object sender, EventArgs e)
        {
            try
            {
                Wczytaj(_xModel);
                WidokListy.RefreshData();
                // Focus goes to the auto-filter row, so the user can type a filter at once.
                WidokListy.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                Zapisuj = false;
            }
            catch (Exception wyjatek)
            {
                Komunikaty.Blad("Wystąpił błąd podczas wczytywania okna.");
                // On a load failure the user sees a message, the exception is logged under this
                // handler's name, and the window closes. Zapisuj is still false at that point, so
                // closing does not save.
                Diagnostyka.ObsluzWyjatek(wyjatek, "Budowa_ListaOkno.Budowa_ListaOkno_Shown", Komunikaty.TlumaczKomunikatu(Komunikaty.Wyjatek_LogW), true);
                Zamknij();
            }
        }
        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new site is created in _xModel's session, the same session that later Zapisz and
            // Delete calls work on.
            Budowa budowa = new Budowa(_xModel.Session);
            // The new, not yet committed site is handed to the edit dialog. If the dialog is
            // cancelled, it is neither added to Dane nor committed here.
            BudowaOkno oknowyb = new BudowaOkno() { Budowa = budowa };
            if (oknowyb.ShowDialog() == DialogResult.OK)
            {
                // The settings object is attached only when the type name is exactly "Budowa".
                // Like modify and delete, adding saves straight after OK.
                if (budowa.XPObjectType.ObjectTypeName.Equals("Budowa"))
                    budowa.Ustawienia = new Budowa_Ustawienia(_xModel.Session);
                // Added to Dane so it shows in the grid without a reload. In the non-UnitOfWork
                // path, Zapisz also saves only the sites that are in Dane.
                Dane.Add(budowa);
                Zapisz(_xModel);
                WidokListy.RefreshData();
                WidokListy.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            }
        }
        private void Budowa_ListaOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Zapisuj)
                Zapisz(_xModel);
        }
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The previous cursor is kept so it can be put back after the reload.
            Cursor pobierzKursor = Cursor;
            Cursor = Cursors.WaitCursor;
            WidokListy.RefreshData();
            // RefreshData redraws the grid from Dane, and DatyCiagleAktualizuj then reloads Dane
            // from the session.
            DatyCiagleAktualizuj();
            Cursor = pobierzKursor;
        }
        private void Modyfikuj()
        {
            // GetFocusedRow gives the site behind the focused row. A null result is reported to
            // the user and nothing opens.
            Budowa budowa = (Budowa)WidokListy.GetFocusedRow();
            if (budowa == null)
            {
                Komunikaty.Informacja(Komunikaty.Slownik_BrakZaznaczonegoElementu);
                return;
            }
            BudowaOkno oknowyb = new BudowaOkno() { Budowa = budowa };
            if (oknowyb.ShowDialog() == DialogResult.OK)
            {
                // The dialog has already written its fields into the site and called Save; Zapisz
                // then commits or saves the whole list.
                Zapisz(_xModel);
                WidokListy.RefreshData();
                WidokListy.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            }
        }
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The flag is set first so that FormClosing, raised by Close below, performs the final
            // Zapisz.
            Zapisuj = true;
            // StanFAJ receives the model's AJ field by ref, along with the model itself, before
            // the window closes.
            Obsluga.StanFAJ(ref _xModel.AJ, _xModel, true);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Modyfikuj();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The question comes before the selection check. With no focused row, the user is
            // asked first and only then told that nothing is selected.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) == DialogResult.No)
                return;
            Budowa budowa = (Budowa)WidokListy.GetFocusedRow();
            if (budowa == null)
            {
                Komunikaty.Informacja(Komunikaty.Slownik_BrakZaznaczonegoElementu);
                return;
            }
            // Deleted through _xModel's session and saved immediately, without waiting for the window
            // to close.
            _xModel.Session.Delete(budowa);
            Zapisz(_xModel);
            WidokListy.RefreshData();
            WidokListy.FocusedRowHandle = GridControl.AutoFilterRowHandle;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Landscape print of the grid titled with the project name; the two empty strings are
            // passed as given.
            WidokListy.DrukujPrzegladListy(DZCWydrukOrientacja.Poziomo, Obsluga.Projekt.Nazwa, "", "");
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.PodgladWydruku(DZCWydrukOrientacja.Poziomo, Obsluga.Projekt.Nazwa, "", "");
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports the dictionary database. The grid is not refreshed here; Odśwież reloads it.
            Obsluga.ImportujDane(DZCBazaDanych.Slowniki);
        }
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.WczytajUstawienia();
        }

        /// <summary>
        /// Lists the sites of the model's session.
        /// </summary>
        private void Wczytaj(Budowa model)
        {
            // The session is assigned before Reload so the rows come from the model's session
            // rather than whatever session the collection was created with.
            Dane.Session = model.Session;
            Dane.Reload();
        }

        /// <summary>
        /// Stores the listed sites with their settings in the model's session.
        /// </summary>
        private void Zapisz(Budowa model)
        {
            // With a UnitOfWork, one CommitChanges writes every pending change in it: new sites,
            // their settings, edits and deletions. Any other session falls through to saving each
            // listed site, with its settings saved first.
            if (model.Session is DevExpress.Xpo.UnitOfWork uow)
            {
                uow.CommitChanges();
                return;
            }
            foreach (Budowa budowa in Dane)
            {
                if (budowa.Ustawienia != null)
                    budowa.Ustawienia.Save();
                budowa.Save();
            }
        }

        private void Zamknij()
        {
            // Close raises FormClosing, which saves only if Zapisuj is already true.
            Close();
        }

        /// <summary>
        /// Reads the sites again, so those added or changed since the list was opened show.
        /// </summary>
        private void DatyCiagleAktualizuj()
        {
            Dane.Reload();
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
        /// Builds a toolbar (Dodaj, Modyfikuj, Usuń, Odśwież, and the print, import and settings
        /// menus) above a read-only grid with an auto-filter row, bound to Dane. Columns bind by
        /// Budowa property name through FieldName. Double-click runs Modyfikuj. Anuluj carries
        /// DialogResult.Cancel and is the CancelButton; there is no AcceptButton, so Enter does not
        /// press OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Budowa_ListaOkno_KodBudowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_NazwaBudowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Aktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Ulica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_KodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Miasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Gmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Powiat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Wojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Kontakt_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Kontakt_Telefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Kontakt_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_DataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_DataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Budowa_ListaOkno_Oddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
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
            this.Przycisk_Dodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskOdswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Dodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskOdswiez,
            this.MenuDrukuj,
            this.MenuImportuj,
            this.MenuUstawienia});
            // 
            // bar items
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku});
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuImportuj_WybranaBaza});
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Name = "MenuUstawienia";
            this.MenuUstawienia.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuUstawienia_Resetuj});
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // dock controls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Budowa);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Budowa_ListaOkno_KodBudowy,
            this.Budowa_ListaOkno_NazwaBudowy,
            this.Budowa_ListaOkno_Aktywna,
            this.Budowa_ListaOkno_Ulica,
            this.Budowa_ListaOkno_KodPocztowy,
            this.Budowa_ListaOkno_Miasto,
            this.Budowa_ListaOkno_Gmina,
            this.Budowa_ListaOkno_Powiat,
            this.Budowa_ListaOkno_Wojewodztwo,
            this.Budowa_ListaOkno_Kontakt_Nazwa,
            this.Budowa_ListaOkno_Kontakt_Telefon,
            this.Budowa_ListaOkno_Kontakt_Email,
            this.Budowa_ListaOkno_DataRozpoczecia,
            this.Budowa_ListaOkno_DataZakonczenia,
            this.Budowa_ListaOkno_Oddzial,
            this.colKEO});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // columns
            // 
            this.Budowa_ListaOkno_KodBudowy.Caption = "Kod budowy";
            this.Budowa_ListaOkno_KodBudowy.FieldName = "KodBudowy";
            this.Budowa_ListaOkno_KodBudowy.Visible = true;
            this.Budowa_ListaOkno_NazwaBudowy.Caption = "Nazwa budowy";
            this.Budowa_ListaOkno_NazwaBudowy.FieldName = "NazwaBudowy";
            this.Budowa_ListaOkno_NazwaBudowy.Visible = true;
            this.Budowa_ListaOkno_Aktywna.Caption = "Aktywna";
            this.Budowa_ListaOkno_Aktywna.FieldName = "Aktywna";
            this.Budowa_ListaOkno_Aktywna.Visible = true;
            this.Budowa_ListaOkno_Ulica.Caption = "Ulica";
            this.Budowa_ListaOkno_Ulica.FieldName = "Ulica";
            this.Budowa_ListaOkno_Ulica.Visible = true;
            this.Budowa_ListaOkno_KodPocztowy.Caption = "Kod pocztowy";
            this.Budowa_ListaOkno_KodPocztowy.FieldName = "KodPocztowy";
            this.Budowa_ListaOkno_KodPocztowy.Visible = true;
            this.Budowa_ListaOkno_Miasto.Caption = "Miasto";
            this.Budowa_ListaOkno_Miasto.FieldName = "Miasto";
            this.Budowa_ListaOkno_Miasto.Visible = true;
            this.Budowa_ListaOkno_Gmina.Caption = "Gmina";
            this.Budowa_ListaOkno_Gmina.FieldName = "Gmina";
            this.Budowa_ListaOkno_Gmina.Visible = true;
            this.Budowa_ListaOkno_Powiat.Caption = "Powiat";
            this.Budowa_ListaOkno_Powiat.FieldName = "Powiat";
            this.Budowa_ListaOkno_Powiat.Visible = true;
            this.Budowa_ListaOkno_Wojewodztwo.Caption = "Województwo";
            this.Budowa_ListaOkno_Wojewodztwo.FieldName = "Wojewodztwo";
            this.Budowa_ListaOkno_Wojewodztwo.Visible = true;
            this.Budowa_ListaOkno_Kontakt_Nazwa.Caption = "Osoba kontaktowa";
            this.Budowa_ListaOkno_Kontakt_Nazwa.FieldName = "Kontakt_Nazwa";
            this.Budowa_ListaOkno_Kontakt_Nazwa.Visible = true;
            this.Budowa_ListaOkno_Kontakt_Telefon.Caption = "Telefon";
            this.Budowa_ListaOkno_Kontakt_Telefon.FieldName = "Kontakt_Telefon";
            this.Budowa_ListaOkno_Kontakt_Telefon.Visible = true;
            this.Budowa_ListaOkno_Kontakt_Email.Caption = "E-mail";
            this.Budowa_ListaOkno_Kontakt_Email.FieldName = "Kontakt_Email";
            this.Budowa_ListaOkno_Kontakt_Email.Visible = true;
            this.Budowa_ListaOkno_DataRozpoczecia.Caption = "Data rozpoczęcia";
            this.Budowa_ListaOkno_DataRozpoczecia.FieldName = "DataRozpoczecia";
            this.Budowa_ListaOkno_DataRozpoczecia.Visible = true;
            this.Budowa_ListaOkno_DataZakonczenia.Caption = "Data zakończenia";
            this.Budowa_ListaOkno_DataZakonczenia.FieldName = "DataZakonczenia";
            this.Budowa_ListaOkno_DataZakonczenia.Visible = true;
            this.Budowa_ListaOkno_Oddzial.Caption = "Oddział";
            this.Budowa_ListaOkno_Oddzial.FieldName = "Oddzial";
            this.Budowa_ListaOkno_Oddzial.Visible = true;
            this.colKEO.Caption = "Seria KEO";
            this.colKEO.FieldName = "SeriaKEO";
            this.colKEO.Visible = true;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Budowa_ListaOkno
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Budowa_ListaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Budowy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Budowa_ListaOkno_FormClosing);
            this.Shown += new System.EventHandler(this.Budowa_ListaOkno_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
