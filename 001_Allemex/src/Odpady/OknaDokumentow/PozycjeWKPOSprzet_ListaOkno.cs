/*
 * A read-only grid of BOSprzet_Wydania_Wszystko rows, the issue document lines, with a toolbar to
 * refresh, switch between two display modes, print and reset the layout. Refresh opens its own
 * session, picks a filter from the display mode and program settings, sorts by VIDPozycjiWKPO and
 * binds the new collection to the grid. The two display items are kept so that exactly one is
 * down, and switching either one refreshes at once. The grid layout is kept in the registry under
 * SciezkiRejestru.AdresRejestru: it is applied at Load and written at close and around printing,
 * while an in-memory copy of the designer layout backs the reset item.
 */
using DevExpress.Xpo;
using Allemex.Odpady.Narzedzia;
using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Collections.Generic;

namespace Allemex.Odpady.OknaDokumentow
{
    public class PozycjeWKPOSprzet_ListaOkno : DevExpress.XtraEditors.XtraForm
    {
        private bool Zapisuj;
        /// <summary>
        /// Holds the designer layout written at Load; Resetuj rewinds and reads it, so it relies on
        /// Load having run first.
        /// </summary>
        private System.IO.MemoryStream UkladDomyslny;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Data;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_Masa;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_MagazynZrodlowy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_KEO;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_KEZSEIE;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeWKPOSprzetOkno_MagazynDocelowy;
        /// <summary>
        /// Bound to Lista; each refresh assigns a new collection here, except when the date branch
        /// gets no current date.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public PozycjeWKPOSprzet_ListaOkno()
        {
            InitializeComponent();
        }
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The designer leaves these two columns hidden; every refresh shows them again, even
            // if the user hid them in a saved layout.
            PozycjeWKPOSprzetOkno_NumerRodzaju.Visible = true;
            PozycjeWKPOSprzetOkno_NazwaRodzaju.Visible = true;
            // A new session for each refresh, so the rows reflect the database at the time of the
            // click.
            UnitOfWork Sesja = new UnitOfWork();
            Sesja.Connect();
            UstawieniaProgramu Ustawienia = new UstawieniaProgramu(Sesja);
            Narzedzia.Narzedzia.UtworzTypyKont(Sesja);
            UnaryExpression criteria;
            // Worked case: NasWSP true, Active false and the date item down skips this branch and
            // the Wszystkie branch and lands in the today filter. Only with both flags true does
            // the date item filter on ExpressionTag.kJednostkaOrganizacyjna equal to Ge.jed
            // instead of on the issue date.
            if (Ustawienia.Ustawienia_Programu.Parametry_MiesiacDomyslny.NasWSP == true
                && Ustawienia.Ustawienia_Programu.Parametry_MiesiacDomyslny.Active == true
                && MenuWyswietl_Data.Down == true)
            {
                GeneratorDokumentow Ge = new GeneratorDokumentow();
                criteria = new UnaryExpression(
                        BinaryExpression.Eq(ExpressionTag.kJednostkaOrganizacyjna, Ge.jed),                        
                        UnaryExpressionOperator.Group
                                                );
                Dane = new XPCollection(Sesja, typeof(BOSprzet_Wydania_Wszystko), criteria);
            }
            else if (MenuWyswietl_Wszystkie.Down == true)
            {
                Dane = new XPCollection(Sesja, typeof(BOSprzet_Wydania_Wszystko));
            }
            else
            {
                // If DzisiejszaData returns null, Dane is not reassigned, so the sort and the
                // binding below act on the collection from the previous refresh or from the
                // designer.
                if (Narzedzia.Narzedzia.DzisiejszaData() != null)
                {
                    criteria = new UnaryExpression(
                            BinaryExpression.Eq(ExpressionTag.DataWystawienia, Convert.ToDateTime(Narzedzia.Narzedzia.DzisiejszaData())),
                            UnaryExpressionOperator.Group
                                                 );
                    Dane = new XPCollection(Sesja, typeof(BOSprzet_Wydania_Wszystko), criteria);
                }
            }
            // Highest VIDPozycjiWKPO at the top of the grid.
            Dane.Sorting.Add(new SortProperty("VIDPozycjiWKPO", DevExpress.Xpo.DB.SortingDirection.Descending));
            Lista.DataSource = Dane;
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Example: with the date item down, clicking it raises it, the else branch runs, Wszystkie
        /// goes down and the list shows all rows; a second click returns to the date view.
        /// </summary>
        private void MenuWyswietl_Data_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A check item has already toggled its own Down when ItemClick runs.
            if (MenuWyswietl_Data.Down == true)
            {
                MenuWyswietl_Data.Down = true;
                MenuWyswietl_Wszystkie.Down = false;
            }
            else
            {
                MenuWyswietl_Wszystkie.Down = true;
                MenuWyswietl_Data.Down = false;
            }
            // Refresh does not read its event arguments, so null is passed.
            PrzyciskOdswiez_ItemClick(sender, null);
        }
        /// <summary>
        /// Mirrors the date item's handler with the roles swapped: clicking Wszystkie while it is
        /// down switches back to the date view.
        /// </summary>
        private void MenuWyswietl_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MenuWyswietl_Wszystkie.Down == true)
            {
                MenuWyswietl_Wszystkie.Down = true;
                MenuWyswietl_Data.Down = false;
            }
            else
            {
                MenuWyswietl_Data.Down = true;
                MenuWyswietl_Wszystkie.Down = false;
            }
            PrzyciskOdswiez_ItemClick(sender, null);
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current layout is written to the registry before the view goes to the print
            // helper and read back afterwards, so the on-screen grid returns to its state before
            // printing; this also overwrites the stored layout with the current one.
            WidokListy.SaveLayoutToRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
            PropertysCollection Parametry = new PropertysCollection();
            Parametry.Add(new Props("TYTUL", "Lista dokumentów wydań"));
            NarzedziaWydruki.WydrukZIdeks(WidokListy, 0, Parametry);
            WidokListy.RestoreLayoutFromRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same save and restore around the preview as around printing.
            WidokListy.SaveLayoutToRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
            NarzedziaWydruki.PokazPodgladWydrukuWIdeks(WidokListy);
            WidokListy.RestoreLayoutFromRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
        }
        private void PozycjeWKPOSprzet_ListaOkno_Load(object sender, EventArgs e)
        {
            // The designer layout is kept in memory before the stored one is applied.
            UkladDomyslny = new System.IO.MemoryStream();
            WidokListy.SaveLayoutToStream(UkladDomyslny);
            WidokListy.RestoreLayoutFromRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
        }
        private void PozycjeWKPOSprzet_ListaOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving here is what carries column changes, and a reset, over to the next opening of
            // the window.
            WidokListy.SaveLayoutToRegistry(SciezkiRejestru.SciezkiRejestru.AdresRejestru);
        }
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the designer layout kept at Load. The layout under AdresRejestru is
            // overwritten with it on close.
            UkladDomyslny.Seek(0, System.IO.SeekOrigin.Begin);
            // The stream is rewound first because SaveLayoutToStream leaves its position at the
            // end; the rewind also lets reset run any number of times.
            WidokListy.RestoreLayoutFromStream(UkladDomyslny);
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
        /// MenuWyswietl_Data starts down, so the first refresh takes the date path; the grid is not
        /// editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_Data = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PozycjeWKPOSprzetOkno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_Masa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_MagazynZrodlowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_KEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_KEZSEIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjeWKPOSprzetOkno_MagazynDocelowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.barSubItem1,
                this.MenuWyswietl_Data,
                this.MenuWyswietl_Wszystkie,
                this.MenuEksportuj,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuUstawienia,
                this.MenuUstawienia_Resetuj });
            this.PaskiNarzedzi.MaxItemId = 10;
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia) });
            this.bar1.Text = "Narzędzia";
            // PrzyciskOdswiez
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // barSubItem1
            this.barSubItem1.Caption = "Wyświetl";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Data),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Wszystkie) });
            this.barSubItem1.Name = "barSubItem1";
            // MenuWyswietl_Data
            this.MenuWyswietl_Data.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWyswietl_Data.Caption = "Z bieżącego dnia";
            this.MenuWyswietl_Data.Down = true;
            this.MenuWyswietl_Data.Id = 2;
            this.MenuWyswietl_Data.Name = "MenuWyswietl_Data";
            this.MenuWyswietl_Data.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Data_ItemClick);
            // MenuWyswietl_Wszystkie
            this.MenuWyswietl_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWyswietl_Wszystkie.Caption = "Wszystkie";
            this.MenuWyswietl_Wszystkie.Id = 3;
            this.MenuWyswietl_Wszystkie.Name = "MenuWyswietl_Wszystkie";
            this.MenuWyswietl_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Wszystkie_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.MenuDrukuj.Name = "MenuDrukuj";
            // MenuDrukuj_Drukuj
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // MenuDrukuj_PodgladWydruku
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 7;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // MenuUstawienia
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 8;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj) });
            this.MenuUstawienia.Name = "MenuUstawienia";
            // MenuUstawienia_Resetuj
            this.MenuUstawienia_Resetuj.Caption = "Resetuj układ";
            this.MenuUstawienia_Resetuj.Id = 9;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // barDockControls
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
            // Dane
            this.Dane.ObjectType = typeof(BOSprzet_Wydania_Wszystko);
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy,
                this.gridView2 });
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.PozycjeWKPOSprzetOkno_Numer,
                this.PozycjeWKPOSprzetOkno_DataWystawienia,
                this.PozycjeWKPOSprzetOkno_Nazwa,
                this.PozycjeWKPOSprzetOkno_KodOdpadu,
                this.PozycjeWKPOSprzetOkno_NumerGrupy,
                this.PozycjeWKPOSprzetOkno_NazwaGrupy,
                this.PozycjeWKPOSprzetOkno_NumerRodzaju,
                this.PozycjeWKPOSprzetOkno_NazwaRodzaju,
                this.PozycjeWKPOSprzetOkno_Masa,
                this.PozycjeWKPOSprzetOkno_MagazynZrodlowy,
                this.PozycjeWKPOSprzetOkno_KEO,
                this.PozycjeWKPOSprzetOkno_KEZSEIE,
                this.PozycjeWKPOSprzetOkno_MagazynDocelowy,
                this.colWartoscNetto,
                this.gridColumn1 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // gridView2
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // columns
            this.PozycjeWKPOSprzetOkno_Numer.Caption = "Numer";
            this.PozycjeWKPOSprzetOkno_Numer.Name = "PozycjeWKPOSprzetOkno_Numer";
            this.PozycjeWKPOSprzetOkno_Numer.Visible = true;
            this.PozycjeWKPOSprzetOkno_DataWystawienia.Caption = "Data wystawienia";
            this.PozycjeWKPOSprzetOkno_DataWystawienia.Name = "PozycjeWKPOSprzetOkno_DataWystawienia";
            this.PozycjeWKPOSprzetOkno_DataWystawienia.Visible = true;
            this.PozycjeWKPOSprzetOkno_Nazwa.Caption = "Nazwa";
            this.PozycjeWKPOSprzetOkno_Nazwa.Name = "PozycjeWKPOSprzetOkno_Nazwa";
            this.PozycjeWKPOSprzetOkno_Nazwa.Visible = true;
            this.PozycjeWKPOSprzetOkno_KodOdpadu.Caption = "Kod odpadu";
            this.PozycjeWKPOSprzetOkno_KodOdpadu.Name = "PozycjeWKPOSprzetOkno_KodOdpadu";
            this.PozycjeWKPOSprzetOkno_KodOdpadu.Visible = true;
            this.PozycjeWKPOSprzetOkno_NumerGrupy.Caption = "Numer grupy";
            this.PozycjeWKPOSprzetOkno_NumerGrupy.Name = "PozycjeWKPOSprzetOkno_NumerGrupy";
            this.PozycjeWKPOSprzetOkno_NumerGrupy.Visible = true;
            this.PozycjeWKPOSprzetOkno_NazwaGrupy.Caption = "Nazwa grupy";
            this.PozycjeWKPOSprzetOkno_NazwaGrupy.Name = "PozycjeWKPOSprzetOkno_NazwaGrupy";
            this.PozycjeWKPOSprzetOkno_NazwaGrupy.Visible = true;
            this.PozycjeWKPOSprzetOkno_NumerRodzaju.Caption = "Numer rodzaju";
            this.PozycjeWKPOSprzetOkno_NumerRodzaju.Name = "PozycjeWKPOSprzetOkno_NumerRodzaju";
            this.PozycjeWKPOSprzetOkno_NazwaRodzaju.Caption = "Nazwa rodzaju";
            this.PozycjeWKPOSprzetOkno_NazwaRodzaju.Name = "PozycjeWKPOSprzetOkno_NazwaRodzaju";
            this.PozycjeWKPOSprzetOkno_Masa.Caption = "Masa";
            this.PozycjeWKPOSprzetOkno_Masa.Name = "PozycjeWKPOSprzetOkno_Masa";
            this.PozycjeWKPOSprzetOkno_Masa.Visible = true;
            this.PozycjeWKPOSprzetOkno_MagazynZrodlowy.Caption = "Magazyn źródłowy";
            this.PozycjeWKPOSprzetOkno_MagazynZrodlowy.Name = "PozycjeWKPOSprzetOkno_MagazynZrodlowy";
            this.PozycjeWKPOSprzetOkno_MagazynZrodlowy.Visible = true;
            this.PozycjeWKPOSprzetOkno_KEO.Caption = "KEO";
            this.PozycjeWKPOSprzetOkno_KEO.Name = "PozycjeWKPOSprzetOkno_KEO";
            this.PozycjeWKPOSprzetOkno_KEO.Visible = true;
            this.PozycjeWKPOSprzetOkno_KEZSEIE.Caption = "KEZSEIE";
            this.PozycjeWKPOSprzetOkno_KEZSEIE.Name = "PozycjeWKPOSprzetOkno_KEZSEIE";
            this.PozycjeWKPOSprzetOkno_KEZSEIE.Visible = true;
            this.PozycjeWKPOSprzetOkno_MagazynDocelowy.Caption = "Magazyn docelowy";
            this.PozycjeWKPOSprzetOkno_MagazynDocelowy.Name = "PozycjeWKPOSprzetOkno_MagazynDocelowy";
            this.PozycjeWKPOSprzetOkno_MagazynDocelowy.Visible = true;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.gridColumn1.Name = "gridColumn1";
            // PozycjeWKPOSprzet_ListaOkno
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PozycjeWKPOSprzet_ListaOkno";
            this.Text = "Pozycje dokumentów wydań";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PozycjeWKPOSprzet_ListaOkno_FormClosing);
            this.Load += new System.EventHandler(this.PozycjeWKPOSprzet_ListaOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
