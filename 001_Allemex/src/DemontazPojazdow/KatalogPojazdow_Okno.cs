/*
 * Lists vehicles from Dane with add, edit, delete and CSV import, and refreshes the grid after
 * each action. OK reloads the focused vehicle by Id in a fresh unit of work and copies its fields
 * into a new xPojazd in WybranyPojazd for the caller. The Widok menu switches between a short and
 * a long column set and records the choice as the minor part of a Version in the user settings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Allemex.DemontazPojazdow.Uslugi;

namespace Allemex.DemontazPojazdow
{
    public class KatalogPojazdow_Okno : XtraForm
    {
        public KatalogPojazdow_Okno()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Stays null until OK has picked a row, so a caller can test it for null after the dialog.
        /// </summary>
        public xPojazd WybranyPojazd { get; set; } = null;

        #region Obsługa siatki
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
            Lista.DataSource = Dane;
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opened without an Id; the grid is refreshed whether or not anything was saved.
            using (KatalogPojazdow_Edycja xOkno = new KatalogPojazdow_Edycja())
            {
                xOkno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            using (KatalogPojazdow_Edycja xOkno = new KatalogPojazdow_Edycja())
            {
                // This type exposes its key as lower-case id.
                xOkno.xId = ((Allemex.DemontazPojazdow.Pojazd)WidokListy.GetRow(WidokListy.FocusedRowHandle)).id;
                xOkno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            // Confirmation comes first; Cancel leaves with nothing deleted.
            if (new SzablonObjasnienie(Dialogi.Komunikat_UsunDane(), Dialogi.Komunikat_UsunDane_Opis()).ShowDialog() == DialogResult.Cancel)
                return;

            int id = ((Allemex.DemontazPojazdow.Pojazd)WidokListy.GetRow(WidokListy.FocusedRowHandle)).id;

            // Deletes through a copy loaded by Id in a new unit of work, not through the grid row.
            Allemex.DemontazPojazdow.Pojazd xWzor = new Allemex.DemontazPojazdow.Pojazd(Slowniki_DataContext.Instancja.UnitOfWork());

            xWzor.Zaladuj(id);

            // If loading has not finished, nothing is deleted.
            if (xWzor.IsLoading)
                return;

            xWzor.Usun();

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUtworzDomyslny_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        #endregion

        #region Obsługa okna
        /// <summary>
        /// WybranyPojazd is created and given its Id before the reload. If the copy is still
        /// loading, the method returns with the window open and WybranyPojazd holding only the Id.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            WybranyPojazd = new xPojazd();
            WybranyPojazd.Id = ((Allemex.DemontazPojazdow.Pojazd)WidokListy.GetRow(WidokListy.FocusedRowHandle)).id;

            Allemex.DemontazPojazdow.Pojazd xWzor = new Allemex.DemontazPojazdow.Pojazd(Slowniki_DataContext.Instancja.UnitOfWork());

            xWzor.Zaladuj(WybranyPojazd.Id);

            if (xWzor.IsLoading)
                return;

            WybranyPojazd.Kategoria = xWzor.Kategoria;
            WybranyPojazd.Marka = xWzor.Marka;
            WybranyPojazd.Model = xWzor.Model;
            // Typ takes the vehicle's Nazwa, the same field the grid shows under "Typ".
            WybranyPojazd.Typ = xWzor.Nazwa;
            WybranyPojazd.RokProdukcji = xWzor.RokProdukcji;
            
            // Passes on whether the layout item holding labelControl1 is visible.
            WybranyPojazd.FiltrujPoMarceModelu = Kontener_Opis.Visible;
            this.Close();
        }

        private void KatalogPojazdow_Okno_Shown(object sender, EventArgs e)
        {
            WidokListy.FocusedRowHandle = WidokListy.RowCount - 1;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskOK_Click(sender, null);
        }
        #endregion

        #region Menu i pasek narzędzi
        /// <summary>
        /// Keeps the major part of the stored Version and sets the minor part to 0 for the short
        /// view; for example, 3.1 becomes 3.0. PopulateColumns rebuilds the columns from the data
        /// source, which drops the designer columns, so each Sl_Pojazdow.Pole_* value must name a
        /// field of the bound type.
        /// </summary>
        private void MenuWidok_Zwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            Uzytkownik_Nastawy.Przechowalnia();
            Uzytkownik_Nastawy.Instancja.KatalogPojazdow_Okno = Version.Parse($"{Uzytkownik_Nastawy.Instancja.KatalogPojazdow_Okno.Major}.0");
            Uzytkownik_Nastawy.ZapiszDoPliku();

            WidokListy.PopulateColumns();
            WidokListy.Columns[Sl_Pojazdow.Pole_Id].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Nazwa].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Nazwa].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Marka].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Model].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Kategoria].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_RokProdukcji].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Usuniete].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Zmodyfikowano].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_PochodzenieDanych].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_IdDoWymiany].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_NazwaKrotka].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_MarkaKrotka].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_ModelKrotki].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Moc].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Przebieg].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_RodzajPaliwa].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_RodzajSkrzyniBiegow].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Pojemnosc].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_LiczbaDrzwi].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_IdModeluPojazdu].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_MocSprzegu].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Obroty].Visible = false;
            // Widths are zeroed so that ColumnAutoWidth and BestFitColumns recompute them from the
            // content.
            for (int i = 0; i < WidokListy.Columns.Count; i++)
            {
                WidokListy.Columns[i].Width = 0;
            }
            WidokListy.OptionsView.ColumnAutoWidth = true;
            WidokListy.BestFitColumns();
        }

        /// <summary>
        /// Sets the minor part to 1. Compared with the short view, this adds the short names,
        /// power, mileage, fuel type, gearbox, capacity, doors, MocSprzegu and Obroty. Id,
        /// Usuniete, Zmodyfikowano, PochodzenieDanych, IdDoWymiany and IdModeluPojazdu stay hidden
        /// in both views.
        /// </summary>
        private void MenuWidok_Rozwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            Uzytkownik_Nastawy.Przechowalnia();
            Uzytkownik_Nastawy.Instancja.KatalogPojazdow_Okno = Version.Parse($"{Uzytkownik_Nastawy.Instancja.KatalogPojazdow_Okno.Major}.1");
            Uzytkownik_Nastawy.ZapiszDoPliku();

            WidokListy.PopulateColumns();
            WidokListy.Columns[Sl_Pojazdow.Pole_Id].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Nazwa].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Nazwa].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Marka].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Model].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Kategoria].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_RokProdukcji].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Usuniete].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_Zmodyfikowano].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_PochodzenieDanych].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_IdDoWymiany].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_NazwaKrotka].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_MarkaKrotka].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_ModelKrotki].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Moc].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Przebieg].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_RodzajPaliwa].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_RodzajSkrzyniBiegow].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Pojemnosc].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_LiczbaDrzwi].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_IdModeluPojazdu].Visible = false;
            WidokListy.Columns[Sl_Pojazdow.Pole_MocSprzegu].Visible = true;
            WidokListy.Columns[Sl_Pojazdow.Pole_Obroty].Visible = true;            
            for (int i = 0; i < WidokListy.Columns.Count; i++)
            {
                WidokListy.Columns[i].Width = 0;
            }
            WidokListy.OptionsView.ColumnAutoWidth = true;
            WidokListy.BestFitColumns();
        }

        /// <summary>
        /// Runs with no confirmation and no try block, so an importer exception leaves the handler
        /// before Dane is reloaded.
        /// </summary>
        private void MenuImportuj_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            xImporter Klient = new xImporter(Dialogi.Komunikat_OknoImportu());
            AplikacjaNarzedzia.WykonajZPomiarem(() => { Klient.ImportukjPliki(); });
            Dane.Reload();
            Lista.DataSource = Dane;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the Widok and Importuj menus and one read-only grid bound to
        /// Dane. Below the grid sits a row with labelControl1 and an empty space to its right;
        /// under that row are the OK and Cancel buttons. Only Shown is wired as a form event here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            PrzyciskOdswiez = new BarButtonItem();
            PrzyciskDodaj = new BarButtonItem();
            PrzyciskModyfikuj = new BarButtonItem();
            PrzyciskUsun = new BarButtonItem();
            barSubItem1 = new BarSubItem();
            MenuWidok_Zwin = new BarButtonItem();
            MenuWidok_Rozwin = new BarButtonItem();
            MenuImportuj = new BarSubItem();
            MenuImportuj_CSV = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Dane = new XPCollection(components);
            Lista = new GridControl();
            WidokListy = new GridView();
            KatalogPojazdow_Kategoria = new GridColumn();
            KatalogPojazdow_KolumnaMarka = new GridColumn();
            KatalogPojazdow_KolumnaModel = new GridColumn();
            KatalogPojazdow_KolumnaTyp = new GridColumn();
            KatalogPojazdow_KolumnaRokProdukcji = new GridColumn();
            colMasa = new GridColumn();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            labelControl1 = new LabelControl();
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            layoutControlItem2 = new LayoutControlItem();
            Kontener_Opis = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            Kontener_Pusty = new EmptySpaceItem();
            Kontener_PrzyciskOK = new LayoutControlItem();
            Kontener_PrzyciskAnuluj = new LayoutControlItem();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            // PaskiNarzedzi
            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, barSubItem1, MenuWidok_Zwin, MenuWidok_Rozwin, MenuImportuj, MenuImportuj_CSV });

            // bar1
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskOdswiez), new LinkPersistInfo(PrzyciskDodaj), new LinkPersistInfo(PrzyciskModyfikuj), new LinkPersistInfo(PrzyciskUsun), new LinkPersistInfo(barSubItem1), new LinkPersistInfo(MenuImportuj) });
            bar1.Text = "Narzędzia";

            // PrzyciskOdswiez
            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(PrzyciskOdswiez_ItemClick);

            // PrzyciskDodaj
            PrzyciskDodaj.Caption = "Dodaj";
            PrzyciskDodaj.Name = "PrzyciskDodaj";
            PrzyciskDodaj.ItemClick += new ItemClickEventHandler(PrzyciskDodaj_ItemClick);

            // PrzyciskModyfikuj
            PrzyciskModyfikuj.Caption = "Modyfikuj";
            PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler(PrzyciskModyfikuj_ItemClick);

            // PrzyciskUsun
            PrzyciskUsun.Caption = "Usuń";
            PrzyciskUsun.Name = "PrzyciskUsun";
            PrzyciskUsun.ItemClick += new ItemClickEventHandler(PrzyciskUsun_ItemClick);

            // barSubItem1
            barSubItem1.Caption = "Widok";
            barSubItem1.Name = "barSubItem1";
            barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuWidok_Zwin), new LinkPersistInfo(MenuWidok_Rozwin) });

            // MenuWidok_Zwin
            MenuWidok_Zwin.Caption = "Zwiń";
            MenuWidok_Zwin.Name = "MenuWidok_Zwin";
            MenuWidok_Zwin.ItemClick += new ItemClickEventHandler(MenuWidok_Zwin_ItemClick);

            // MenuWidok_Rozwin
            MenuWidok_Rozwin.Caption = "Rozwiń";
            MenuWidok_Rozwin.Name = "MenuWidok_Rozwin";
            MenuWidok_Rozwin.ItemClick += new ItemClickEventHandler(MenuWidok_Rozwin_ItemClick);

            // MenuImportuj
            MenuImportuj.Caption = "Importuj";
            MenuImportuj.Name = "MenuImportuj";
            MenuImportuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuImportuj_CSV) });

            // MenuImportuj_CSV
            MenuImportuj_CSV.Caption = "Z pliku CSV";
            MenuImportuj_CSV.Name = "MenuImportuj_CSV";
            MenuImportuj_CSV.ItemClick += new ItemClickEventHandler(MenuImportuj_CSV_ItemClick);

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

            // Dane
            Dane.ObjectType = typeof(Pojazd);

            // Lista
            Lista.DataSource = Dane;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

            // WidokListy
            WidokListy.GridControl = Lista;
            WidokListy.Columns.AddRange(new GridColumn[] { KatalogPojazdow_Kategoria, KatalogPojazdow_KolumnaMarka, KatalogPojazdow_KolumnaModel, KatalogPojazdow_KolumnaTyp, KatalogPojazdow_KolumnaRokProdukcji, colMasa });
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += new EventHandler(WidokListy_DoubleClick);
            KatalogPojazdow_Kategoria.Caption = "Kategoria";
            KatalogPojazdow_Kategoria.FieldName = "Kategoria";
            KatalogPojazdow_Kategoria.Visible = true;
            KatalogPojazdow_Kategoria.VisibleIndex = 0;
            KatalogPojazdow_KolumnaMarka.Caption = "Marka";
            KatalogPojazdow_KolumnaMarka.FieldName = "Marka";
            KatalogPojazdow_KolumnaMarka.Visible = true;
            KatalogPojazdow_KolumnaMarka.VisibleIndex = 1;
            KatalogPojazdow_KolumnaModel.Caption = "Model";
            KatalogPojazdow_KolumnaModel.FieldName = "Model";
            KatalogPojazdow_KolumnaModel.Visible = true;
            KatalogPojazdow_KolumnaModel.VisibleIndex = 2;
            KatalogPojazdow_KolumnaTyp.Caption = "Typ";
            KatalogPojazdow_KolumnaTyp.FieldName = "Nazwa";
            KatalogPojazdow_KolumnaTyp.Visible = true;
            KatalogPojazdow_KolumnaTyp.VisibleIndex = 3;
            KatalogPojazdow_KolumnaRokProdukcji.Caption = "Rok produkcji";
            KatalogPojazdow_KolumnaRokProdukcji.FieldName = "RokProdukcji";
            KatalogPojazdow_KolumnaRokProdukcji.Visible = true;
            KatalogPojazdow_KolumnaRokProdukcji.VisibleIndex = 4;
            colMasa.Caption = "Masa";
            colMasa.FieldName = "Masa";
            colMasa.Visible = true;
            colMasa.VisibleIndex = 5;

            // PrzyciskOK
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);

            // PrzyciskAnuluj
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";

            // labelControl1
            labelControl1.Name = "labelControl1";

            // layoutControl1
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;

            // layoutControlGroup1
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            layoutControlItem2.Control = Lista;
            layoutControlItem2.TextVisible = false;
            layoutControlGroup1.AddItem(layoutControlItem2);
            Kontener_Opis.Control = labelControl1;
            Kontener_Opis.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_Opis, layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            layoutControlGroup1.AddItem(emptySpaceItem1, Kontener_Opis, DevExpress.XtraLayout.Utils.InsertType.Right);
            layoutControlGroup1.AddItem(Kontener_Pusty, Kontener_Opis, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            Kontener_PrzyciskOK.Control = PrzyciskOK;
            Kontener_PrzyciskOK.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_PrzyciskOK, Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            Kontener_PrzyciskAnuluj.Control = PrzyciskAnuluj;
            Kontener_PrzyciskAnuluj.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_PrzyciskAnuluj, Kontener_PrzyciskOK, DevExpress.XtraLayout.Utils.InsertType.Right);

            // KatalogPojazdow_Okno
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KatalogPojazdow_Okno";
            Text = "Katalog pojazdów";
            Shown += new EventHandler(KatalogPojazdow_Okno_Shown);
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn KatalogPojazdow_KolumnaMarka;
        private GridColumn KatalogPojazdow_KolumnaModel;
        private GridColumn KatalogPojazdow_KolumnaTyp;
        private GridColumn KatalogPojazdow_KolumnaRokProdukcji;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LabelControl labelControl1;
        private EmptySpaceItem Kontener_Pusty;
        /// <summary>
        /// Its Visible value becomes WybranyPojazd.FiltrujPoMarceModelu on OK.
        /// </summary>
        private LayoutControlItem Kontener_Opis;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem Kontener_PrzyciskOK;
        private LayoutControlItem Kontener_PrzyciskAnuluj;
        private GridColumn KatalogPojazdow_Kategoria;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuWidok_Zwin;
        private BarButtonItem MenuWidok_Rozwin;
        private XPCollection Dane;
        private GridColumn colMasa;
        private BarSubItem MenuImportuj;
        private BarButtonItem MenuImportuj_CSV;
        private EmptySpaceItem emptySpaceItem1;
    }
}
