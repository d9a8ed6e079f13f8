/*
 * Shows bank transfers from the Dane collection in the grid Lista through the read-only view
 * WidokListy. Toolbar items refresh and print the grid, add, change or delete a transfer, and run
 * two bulk passes that fill in a missing Kontrahent, saving and committing each row they touch.
 * Adding and changing happen in PrzelewBankowy_Okno on a separate UnitOfWork. After that dialog's
 * OK, the list drops its identity map and reloads. OK hands the focused row back through xModel,
 * and closing runs PrzelewBankowy.Popraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraSplashScreen;

namespace Allemex.Faktury
{
    public class ListaPrzelewowBankowych_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaRejestr;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaNumerWyciagu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaDataWyciagu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzelewow_KolumnaKwota;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colKierunek;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Kierunek;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;

        /// <summary>
        /// Set by OK to the focused row. It is null when no row is focused.
        /// </summary>
        public PrzelewBankowy xModel { get; set; }
        public Allemex.Kontrahenci.xKontrahent SzukanyKontrahent { get; set; }

        public ListaPrzelewowBankowych_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraws the grid from the collection already in memory. Unlike the edit and delete
        /// handlers, it does not call Dane.Reload.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.RefreshDataSource();
        }

        /// <summary>The list as the grid prints it: its preview, or straight to the printer.</summary>
        public void Drukuj(bool podglad)
        {
            if (podglad)
                WidokListy.ShowPrintPreview();
            else
                WidokListy.Print();
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        /// <summary>
        /// First bulk pass. A row with no contractor is matched on its title, and its statement
        /// number is tried only when the title finds nothing (DoKontrahenta not above 0).
        /// </summary>
        private void MenuSpecjalne_PrzypiszTytulem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            // The total is taken once for the progress text. For the third of 40 rows the
            // description reads "... 3 / 40".
            var poz_lista = Dane.Count;
            foreach (PrzelewBankowy i_dokumenty in Dane)
            {
                i = i + 1;
                SplashScreenManager.Default.SetWaitFormDescription("Poszukiwanie wg opisu tytułem... " + i.ToString() + " / " + poz_lista);
                // An exception in the lookup or the save of one row is swallowed, and the loop
                // goes on with the next row.
                try
                {
                    if ((i_dokumenty.Kontrahent == null) && (Allemex.Kontrahenci.xKontrahent.DoKontrahenta(i_dokumenty.Tytulem) > 0))
                    {
                        i_dokumenty.Kontrahent = Allemex.Kontrahenci.xKontrahent.PobierzKontrahenta(i_dokumenty.Tytulem);
                    }
                    else if ((i_dokumenty.Kontrahent == null) && (Allemex.Kontrahenci.xKontrahent.DoKontrahenta(i_dokumenty.NumerWyciagu) > 0))
                    {
                        i_dokumenty.Kontrahent = Allemex.Kontrahenci.xKontrahent.PobierzKontrahenta(i_dokumenty.NumerWyciagu);
                    }
                    // Runs for every row that has a contractor after the lookup, including rows
                    // that already had one, so those are saved and committed again.
                    if (i_dokumenty.Kontrahent != null)
                    {
                        i_dokumenty.Save();
                        // Committing per row keeps each match stored even if a later row fails.
                        i_dokumenty.Session.CommitTransaction();
                        i_dokumenty.Session.ConformIdentityMap();
                    }
                }
                catch
                {
                }
            }

            // Reload reads the rows again, so the grid shows the contractors just stored. The wait
            // form is closed only after the loop ends.
            Dane.Reload();
            Lista.RefreshDataSource();
            SplashScreenManager.Default.CloseWaitForm();
        }

        private void ListaPrzelewowBankowych_Okno_Load(object sender, EventArgs e)
        {
        }

        private void ListaPrzelewowBankowych_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Anuluj, and rewrites NULL columns in the database;
            // its error is shown and the window still closes.
            try
            {
                PrzelewBankowy.Popraw();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Second bulk pass. Only rows without a contractor are looked up, by their source document
        /// id. Only rows that then have one are saved, and failures are swallowed per row as in the
        /// first pass.
        /// </summary>
        private void MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            var poz_lista = Dane.Count;
            foreach (PrzelewBankowy i_dokumenty in Dane)
            {
                i = i + 1;
                SplashScreenManager.Default.SetWaitFormDescription("Poszukiwanie wg dokumentu i fizycznie... " + i.ToString() + " / " + poz_lista);
                try
                {
                    if (i_dokumenty.Kontrahent == null)
                    {
                        i_dokumenty.Kontrahent = Allemex.Kontrahenci.xKontrahent.PobierzKontrahenta(i_dokumenty.DokumentId);
                        if (i_dokumenty.Kontrahent != null)
                        {
                            i_dokumenty.Save();
                            i_dokumenty.Session.CommitTransaction();
                            i_dokumenty.Session.ConformIdentityMap();
                        }
                    }
                }
                catch
                {
                }
            }

            Dane.Reload();
            Lista.RefreshDataSource();
            SplashScreenManager.Default.CloseWaitForm();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // With no focused row the cast yields null, yet DialogResult OK still closes the
            // window.
            xModel = WidokListy.GetFocusedRow() as PrzelewBankowy;
            DialogResult = DialogResult.OK;
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new transfer is created inside the editor's own session, dated today, with
            // currency PLN.
            Edytuj(Sesja => new PrzelewBankowy(Sesja) { DataWyciagu = DateTime.Today, Waluta = "PLN" });
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused row is fetched again by Id in the editor's session, so edits do not
            // touch the list's object. Nothing happens when no row is focused.
            if (WidokListy.GetFocusedRow() is PrzelewBankowy Przelew)
                Edytuj(Sesja => Sesja.GetObjectByKey<PrzelewBankowy>(Przelew.Id));
        }

        /// <summary>The transfer's window on the transfer made in a unit of work of its own; the list reads the stored ones again after OK.</summary>
        private void Edytuj(Func<DevExpress.Xpo.UnitOfWork, PrzelewBankowy> Przelew)
        {
            // A fresh UnitOfWork on the default data layer, separate from the session behind Dane.
            var Sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
            using (PrzelewBankowy_Okno Okno = new PrzelewBankowy_Okno { Sesja = Sesja, xModel = Przelew(Sesja) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    // Clears the list session's cached objects so that Reload builds fresh ones
                    // holding what the editor stored.
                    Dane.Session.DropIdentityMap();
                    Dane.Reload();
                }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is PrzelewBankowy Przelew)) return;
            // The second button, No, is the default, so Enter alone does not delete.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Czy na pewno usunąć wskazany przelew?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // The delete goes through the list's own session and is committed at once, before the
            // reload.
            Przelew.Delete();
            Przelew.Session.CommitTransaction();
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
        /// Builds the toolbar with the Edycja submenu first, then refresh, print preview, print,
        /// Eksportuj and Specjalne. Dane is typed to PrzelewBankowy and bound to the grid. The
        /// Kierunek column shows KierunekPlatnosci values through an image combo. OK and Anuluj sit
        /// under the grid. Anuluj is the CancelButton, so Esc closes with Cancel, while OK goes
        /// through its Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszTytulem = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaPrzelewow_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaRejestr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaNumerWyciagu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaDataWyciagu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaTytulem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzelewow_KolumnaKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKierunek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Kierunek = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskPodgladWydruku,
                this.PrzyciskDrukuj,
                this.MenuSpecjalne,
                this.MenuSpecjalne_PrzypiszTytulem,
                this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy,
                this.MenuEksportuj,
                this.barSubItem1,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.barSubItem1,
                this.PrzyciskOdswiez,
                this.PrzyciskPodgladWydruku,
                this.PrzyciskDrukuj,
                this.MenuEksportuj,
                this.MenuSpecjalne});
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            // 
            // PrzyciskDrukuj
            // 
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuSpecjalne_PrzypiszTytulem,
                this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy});
            // 
            // MenuSpecjalne_PrzypiszTytulem
            // 
            this.MenuSpecjalne_PrzypiszTytulem.Caption = "Przypisz kontrahenta wg tytułu";
            this.MenuSpecjalne_PrzypiszTytulem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszTytulem_ItemClick);
            // 
            // MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy
            // 
            this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy.Caption = "Przypisz kontrahenta wg dokumentu źródłowego";
            this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszKontrahenta_DokumentZrodlowy_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Edycja";
            this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun});
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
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
            this.Dane.ObjectType = typeof(PrzelewBankowy);
            // 
            // Edytor_Kierunek
            // 
            this.Edytor_Kierunek.AutoHeight = false;
            this.Edytor_Kierunek.Items.AddEnum(typeof(Allemex.Dodatki.KierunekPlatnosci));
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.Add(this.Edytor_Kierunek);
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaPrzelewow_KolumnaNumer,
                this.ListaPrzelewow_KolumnaRejestr,
                this.colKierunek,
                this.ListaPrzelewow_KolumnaKontrahent,
                this.ListaPrzelewow_KolumnaNumerWyciagu,
                this.ListaPrzelewow_KolumnaDataWyciagu,
                this.ListaPrzelewow_KolumnaTytulem,
                this.ListaPrzelewow_KolumnaKwota,
                this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // ListaPrzelewow_KolumnaNumer
            // 
            this.ListaPrzelewow_KolumnaNumer.Caption = "Numer";
            this.ListaPrzelewow_KolumnaNumer.FieldName = "Numer";
            this.ListaPrzelewow_KolumnaNumer.Name = "ListaPrzelewow_KolumnaNumer";
            this.ListaPrzelewow_KolumnaNumer.Visible = true;
            this.ListaPrzelewow_KolumnaNumer.VisibleIndex = 0;
            // 
            // ListaPrzelewow_KolumnaRejestr
            // 
            this.ListaPrzelewow_KolumnaRejestr.Caption = "Rejestr";
            this.ListaPrzelewow_KolumnaRejestr.FieldName = "Rejestr";
            this.ListaPrzelewow_KolumnaRejestr.Name = "ListaPrzelewow_KolumnaRejestr";
            this.ListaPrzelewow_KolumnaRejestr.Visible = true;
            this.ListaPrzelewow_KolumnaRejestr.VisibleIndex = 1;
            // 
            // colKierunek
            // 
            this.colKierunek.Caption = "Kierunek";
            this.colKierunek.ColumnEdit = this.Edytor_Kierunek;
            this.colKierunek.FieldName = "Kierunek";
            this.colKierunek.Name = "colKierunek";
            this.colKierunek.Visible = true;
            this.colKierunek.VisibleIndex = 2;
            // 
            // ListaPrzelewow_KolumnaKontrahent
            // 
            this.ListaPrzelewow_KolumnaKontrahent.Caption = "Kontrahent";
            this.ListaPrzelewow_KolumnaKontrahent.FieldName = "Kontrahent";
            this.ListaPrzelewow_KolumnaKontrahent.Name = "ListaPrzelewow_KolumnaKontrahent";
            this.ListaPrzelewow_KolumnaKontrahent.Visible = true;
            this.ListaPrzelewow_KolumnaKontrahent.VisibleIndex = 3;
            // 
            // ListaPrzelewow_KolumnaNumerWyciagu
            // 
            this.ListaPrzelewow_KolumnaNumerWyciagu.Caption = "Numer wyciągu";
            this.ListaPrzelewow_KolumnaNumerWyciagu.FieldName = "NumerWyciagu";
            this.ListaPrzelewow_KolumnaNumerWyciagu.Name = "ListaPrzelewow_KolumnaNumerWyciagu";
            this.ListaPrzelewow_KolumnaNumerWyciagu.Visible = true;
            this.ListaPrzelewow_KolumnaNumerWyciagu.VisibleIndex = 4;
            // 
            // ListaPrzelewow_KolumnaDataWyciagu
            // 
            this.ListaPrzelewow_KolumnaDataWyciagu.Caption = "Data wyciągu";
            this.ListaPrzelewow_KolumnaDataWyciagu.FieldName = "DataWyciagu";
            this.ListaPrzelewow_KolumnaDataWyciagu.Name = "ListaPrzelewow_KolumnaDataWyciagu";
            this.ListaPrzelewow_KolumnaDataWyciagu.Visible = true;
            this.ListaPrzelewow_KolumnaDataWyciagu.VisibleIndex = 5;
            // 
            // ListaPrzelewow_KolumnaTytulem
            // 
            this.ListaPrzelewow_KolumnaTytulem.Caption = "Tytułem";
            this.ListaPrzelewow_KolumnaTytulem.FieldName = "Tytulem";
            this.ListaPrzelewow_KolumnaTytulem.Name = "ListaPrzelewow_KolumnaTytulem";
            this.ListaPrzelewow_KolumnaTytulem.Visible = true;
            this.ListaPrzelewow_KolumnaTytulem.VisibleIndex = 6;
            // 
            // ListaPrzelewow_KolumnaKwota
            // 
            this.ListaPrzelewow_KolumnaKwota.Caption = "Kwota";
            this.ListaPrzelewow_KolumnaKwota.FieldName = "Kwota";
            this.ListaPrzelewow_KolumnaKwota.Name = "ListaPrzelewow_KolumnaKwota";
            this.ListaPrzelewow_KolumnaKwota.Visible = true;
            this.ListaPrzelewow_KolumnaKwota.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 400);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 400);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(560, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(560, 400);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(110, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(670, 400);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(110, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // ListaPrzelewowBankowych_Okno
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaPrzelewowBankowych_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przelewy bankowe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaPrzelewowBankowych_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaPrzelewowBankowych_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
