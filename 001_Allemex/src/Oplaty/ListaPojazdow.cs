/*
 * A window that lists Pojazd objects in a grid with a detail level showing each vehicle's Spalanie
 * rows, and lets the user add, edit, delete, print, export and import them from an XLSX file. Dane
 * draws from its own UnitOfWork, Sesja, and every commit, rollback and reload here goes through
 * that session. Adding and editing open a modal Pojazd_Modyfikuj dialog; OK commits the session's
 * changes, while Cancel rolls them back and reloads the object. Data and saved view state are
 * loaded only when the window is first shown, and view state, form values and location are stored
 * through Global under "Listapojazdow" and "Listapojazdow_Spalanie" before and after each dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Spreadsheet;
using DevExpress.Data.Filtering;

namespace Allemex.Oplaty
{
    public class ListaPojazdow : DevExpress.XtraEditors.XtraForm
    {
        #region Składniki
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colCNG_Fabryczny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Spalanie;
        /// <summary>
        /// Session of Dane, created in components and so disposed with the form; all changes from
        /// dialogs, deletes and imports stay in it until CommitTransaction is called.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijStawki;
        #endregion
        /// <summary>
        /// Only builds the controls; the list is loaded later, in the Shown handler.
        /// </summary>
        public ListaPojazdow()
        {
            //
            // Parametry konstruktora
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loading happens on Shown, so the window is already visible when the data and the stored
        /// layout are applied.
        /// </summary>
        private void ListaPojazdow_Shown(object sender, EventArgs e)
        {
            //Otworz linki
            Otworz();
        }

        /// <summary>
        /// Zmienna dla zewnetrznej metody wywolujacej to okno
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Pojazd fModel;
        public Pojazd xModel
        {
            get { return fModel; }
            set { fModel = value; }
        }

        /// <summary>
        /// Reloads Dane, then restores the master and detail view states, the form values and the
        /// window location stored under this window's keys.
        /// </summary>
        void Otworz()
        {
            //Odswiezenie listy
            Dane.Reload();
            //Przywraca stan widoku
            Global.PrzywrocStanWidoku(WidokListy, "Listapojazdow");
            // Form values and location are restored after the reload; the detail view uses its own
            // key, "Listapojazdow_Spalanie".
            Global.OdzyskajWartosci(this, "Listapojazdow");
            Global.PrzywrocLokalizacje(this, "Listapojazdow");
            Global.PrzywrocStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
        }

        /// <summary>
        /// Stores settings, reloads and restores, so a refresh keeps the layout; the one-element
        /// array joins to "Nazwa".
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Zapamieta stan widoku
            string[] domyslne_grupowanie = new string[1];
            domyslne_grupowanie[0] = "Nazwa";
            //Grupowanie
            Global.ZapiszUstawieniaWybranegoWidoku(this.WidokListy, "Listapojazdow", "Nazwa", string.Join(",", domyslne_grupowanie));
            //Sortowanie
            Global.ZapiszUstawieniaWybranegoWidoku(this.WidokListy, "Listapojazdow", "Nazwa", "");
            Global.ZapamietajWartosci(this, "Listapojazdow");
            Global.ZapiszLokalizacje(this, "Listapojazdow");
            // The detail view state is stored here but restored only by Otworz, when the window is
            // shown.
            Global.ZapamietajStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
            //Zapamieta stan widoku
            //Odswiezenie listy
            Dane.Reload();
            //Przywraca ustawienia widoku
            Global.PrzywrocUstawieniaWybranegoWidoku(this.WidokListy, "Listapojazdow", "Nazwa", "");
        }

        /// <summary>
        /// AddNew creates a Pojazd in Dane.Session and adds it to the collection, so it shows in
        /// the grid before the dialog is confirmed.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Pojazd xNowy = (Pojazd)Dane.AddNew();
            //Zapamietaj wartosci
            Global.ZapamietajStanWidoku(WidokListy, "Listapojazdow");
            Global.ZapamietajWartosci(this, "Listapojazdow");
            Global.ZapiszLokalizacje(this, "Listapojazdow");
            Global.ZapamietajStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
            //Zapamietaj wartosci
            //Utworz okno modyfikacji
            Pojazd_Modyfikuj nowe_okno = new Pojazd_Modyfikuj();
            //Przeslij dane
            nowe_okno.Dane = xNowy;
            // Owner is set in addition to the ShowDialog argument, so the dialog can reach this
            // window through Owner.
            nowe_okno.Owner = this;
            //Wyswietl okno
            if (nowe_okno.ShowDialog(this) == DialogResult.OK)
            {
                //Po wyjsciu z okna ustaw wlasciwa pozycje
                Dane.Session.CommitTransaction();
                //Odswiezenie listy
                Dane.Reload();
            }
            else
            {
                // Cancel rolls back the session, dropping the new object and anything else pending
                // in Sesja.
                Dane.Session.RollbackTransaction();
                // Reload re-reads the object, so values the dialog set don't stay in memory after
                // the rollback.
                xNowy.Reload();
                // Reloading the collection drops the abandoned row from the grid.
                Dane.Reload();
            }
            //Zapamietaj wartosci
            //Zapamietaj wartosci
            Global.ZapamietajStanWidoku(WidokListy, "Listapojazdow");
            Global.ZapamietajWartosci(this, "Listapojazdow");
            Global.ZapiszLokalizacje(this, "Listapojazdow");
            Global.ZapamietajStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
            //Zapamietaj wartosci
        }

        /// <summary>
        /// Edits the focused vehicle; on Cancel its changes are undone, so the grid doesn't keep
        /// unsaved values.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pobierz obiekt
            Pojazd xDane = (Pojazd)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            // GetRow gives null when no data row is focused, for example on an empty list or a
            // group row.
            if (xDane != null)
            {
                //Zapamietaj wartosci
                Global.ZapamietajStanWidoku(WidokListy, "Listapojazdow");
                Global.ZapamietajWartosci(this, "Listapojazdow");
                Global.ZapiszLokalizacje(this, "Listapojazdow");
                Global.ZapamietajStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
                //Zapamietaj wartosci
                //Utworz okno modyfikacji
                Pojazd_Modyfikuj nowe_okno = new Pojazd_Modyfikuj();
                //Przeslij dane
                nowe_okno.Dane = xDane;
                nowe_okno.Owner = this;
                //Wyswietl okno
                if (nowe_okno.ShowDialog(this) == DialogResult.OK)
                {
                    //Odswiezenie listy
                    Dane.Reload();
                    //Po wyjsciu z okna ustaw wlasciwa pozycje
                    Dane.Session.CommitTransaction();
                    // After the reload the row handles may differ, so the edited vehicle is found
                    // again by its Id.
                    WidokListy.FocusedRowHandle = WidokListy.LocateByValue("Id", xDane.Id);
                }
                else
                {
                    // Discards the pending changes in Sesja, and the next line re-reads the object
                    // so its properties match the database again.
                    Dane.Session.RollbackTransaction();
                    xDane.Reload();
                }
                //Zapamietaj wartosci
                Global.ZapamietajStanWidoku(WidokListy, "Listapojazdow");
                Global.ZapamietajWartosci(this, "Listapojazdow");
                Global.ZapiszLokalizacje(this, "Listapojazdow");
                Global.ZapamietajStanWidoku(WidokListy_Spalanie, "Listapojazdow_Spalanie");
                //Zapamietaj wartosci
            }
        }

        /// <summary>
        /// Deletes the focused vehicle by Id, commits at once with no question, then reloads so the
        /// row disappears.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pobierz ID wybranego rekordu
            object xWartosc = WidokListy.GetFocusedRowCellValue("Id");
            // A null Id means no data row is focused.
            if (xWartosc == null)
                return;
            int xID = (int)xWartosc;
            //Usun go
            Dane.Session.Delete(Global.PobierzObiektXPZId(Dane, xID));
            // Only this commit writes the deletion; the reload after it refreshes the grid.
            Dane.Session.CommitTransaction();
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj_ItemClick(null, null);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Drukuje
            Global.Drukuj(Lista);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Podgląd wydruku
            Global.PodgladWydruku(Lista);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.GridControl.ExportToXls(Global.Eksport(WidokListy, "Listapojazdow"));
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.GridControl.ExportToXlsx(Global.Eksport(WidokListy, "Listapojazdow"));
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.GridControl.ExportToPdf(Global.Eksport(WidokListy, "Listapojazdow"));
        }

        /// <summary>
        /// Bound to both OK and Anuluj; Anuluj also has DialogResult Cancel and is the
        /// CancelButton, so Escape closes the window too.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The DOC item exports RTF, through ExportToRtf.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.GridControl.ExportToRtf(Global.Eksport(WidokListy, "Listapojazdow"));
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.GridControl.ExportToDocx(Global.Eksport(WidokListy, "Listapojazdow"));
        }

        /// <summary>
        /// Imports vehicles from the first sheet of a chosen XLSX file: a row whose registration
        /// number matches a stored vehicle updates it, and any other row adds a new one.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Sporządź listę pojazdów znajdujących się w programie
            XPCollection xListaData = new XPCollection(Dane.Session, typeof(Pojazd));
            // All vehicles are loaded, so Find below searches in memory; vehicles added during
            // this import aren't in xListaData.
            xListaData.Load();
            OpenFileDialog plik = new OpenFileDialog();
            plik.Filter = "pliki xlsx|*.xlsx";

            if (plik.ShowDialog() == DialogResult.OK)
            {
                Workbook workbook = new Workbook();
                workbook.LoadDocument(plik.FileName);
                Worksheet worksheet = workbook.Worksheets[0];

                // Cell indexes start at zero, so data is read from the third row; the first two
                // rows are skipped.
                int i = 2;
                Pojazd importowany ;
                int nowy;
                // The loop stops at the first row with empty text in column 0, which only decides
                // where the data ends and isn't imported.
                while (!String.IsNullOrEmpty(worksheet.Cells[i, 0].Value.TextValue))
                {
                    nowy = 0;
                    //Sprawdź czy pojazd jest już w bazie, 
                    //jeśli tak zrób update, 
                    //jeśli nie utwórz nowy obiekt
                    string nrrej = worksheet.Cells[i, 1].Value.TextValue ?? "";
                    // Matches by the trimmed cell text against stored numbers as they are, so "
                    // ABC 1 " finds "ABC 1"; a number that appears twice in the file creates two
                    // new vehicles, since new ones go to Dane and not to xListaData.
                    Pojazd uu = xListaData.Find<Pojazd>(p => p.NumerRejestracyjny == nrrej.Trim()); ;

                    if (uu == null)
                    {
                        // A row with no match gets a new Pojazd, created in Dane.Session through
                        // AddNew.
                        importowany = (Pojazd)Dane.AddNew();
                        nowy = 1;
                    }
                    else
                    { 
                        // A row with a match updates the stored vehicle in place.
                        importowany = uu;
                        nowy = 2;
                    }
                    //matching cells from table
                    if (worksheet.Cells[i, 1].Value.TextValue == "")
                        importowany.NumerRejestracyjny = null;
                    else
                        importowany.NumerRejestracyjny = worksheet.Cells[i, 1].Value.TextValue;

                    // Columns 1, 2 and 3 map to NumerRejestracyjny, Nazwa and Komentarz, and an
                    // empty cell sets null; the number is stored untrimmed.
                    if (worksheet.Cells[i, 2].Value.TextValue == "")
                        importowany.Nazwa = null;
                    else
                        importowany.Nazwa = worksheet.Cells[i, 2].Value.TextValue;

                    if (worksheet.Cells[i, 3].Value.TextValue == "")
                        importowany.Komentarz = null;
                    else
                        importowany.Komentarz = worksheet.Cells[i, 3].Value.TextValue;

                    // Save only marks the object in Sesja; nothing reaches the database until the
                    // commit after the loop.
                    Dane.Session.Save(importowany);
                    uu = null;
                    
                    i++;
                }
                // One commit covers all rows, so an exception inside the loop leaves nothing
                // committed by this method.
                Dane.Session.CommitTransaction();
                Dane.Reload();
            }
        }

        private void MenuSpecjalne_UaktualnijStawki_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Disposing components also disposes Sesja and Dane, which were created in it.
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
        /// The level node with RelationName "Spalanie" shows each Pojazd's Spalanie collection in
        /// WidokListy_Spalanie as the detail view; the item Ids run from 0 to 16, and MaxItemId 17
        /// is the next free one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.WidokListy_Spalanie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Sesja = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNG_Fabryczny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_UaktualnijStawki = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Spalanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sesja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // WidokListy_Spalanie
            // 
            this.WidokListy_Spalanie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNumerFaktury,
                this.colKomentarz1,
                this.colData,
                this.colIlosc});
            this.WidokListy_Spalanie.GridControl = this.Lista;
            this.WidokListy_Spalanie.Name = "WidokListy_Spalanie";
            this.WidokListy_Spalanie.OptionsBehavior.Editable = false;
            // 
            // colNumerFaktury
            // 
            this.colNumerFaktury.Caption = "Numer faktury";
            this.colNumerFaktury.FieldName = "NumerFaktury";
            this.colNumerFaktury.Name = "colNumerFaktury";
            this.colNumerFaktury.Visible = true;
            this.colNumerFaktury.VisibleIndex = 0;
            // 
            // colKomentarz1
            // 
            this.colKomentarz1.Caption = "Komentarz";
            this.colKomentarz1.FieldName = "Komentarz";
            this.colKomentarz1.Name = "colKomentarz1";
            this.colKomentarz1.Visible = true;
            this.colKomentarz1.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 3;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            gridLevelNode1.LevelTemplate = this.WidokListy_Spalanie;
            gridLevelNode1.RelationName = "Spalanie";
            this.Lista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
                gridLevelNode1});
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(776, 366);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy,
                this.WidokListy_Spalanie});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Pojazd);
            this.Dane.Session = this.Sesja;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.colNazwa,
                this.colNumerRejestracyjny,
                this.colKomentarz,
                this.colCNG_Fabryczny,
                this.gridColumn6});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colNumerRejestracyjny
            // 
            this.colNumerRejestracyjny.Caption = "Numer rejestracyjny";
            this.colNumerRejestracyjny.FieldName = "NumerRejestracyjny";
            this.colNumerRejestracyjny.Name = "colNumerRejestracyjny";
            this.colNumerRejestracyjny.Visible = true;
            this.colNumerRejestracyjny.VisibleIndex = 1;
            // 
            // colKomentarz
            // 
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 2;
            // 
            // colCNG_Fabryczny
            // 
            this.colCNG_Fabryczny.Caption = "CNG fabryczny";
            this.colCNG_Fabryczny.FieldName = "CNG_Fabryczny";
            this.colCNG_Fabryczny.Name = "colCNG_Fabryczny";
            this.colCNG_Fabryczny.Visible = true;
            this.colCNG_Fabryczny.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Do usunięcia";
            this.gridColumn6.FieldName = "DoUsuniecia";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 426);
            this.layoutControl1.TabIndex = 0;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(600, 392);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(92, 22);
            this.PrzyciskOK.TabIndex = 5;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(696, 392);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(92, 22);
            this.PrzyciskAnuluj.TabIndex = 6;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 426);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 370);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 370);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(588, 36);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(588, 370);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(96, 36);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(684, 370);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(96, 36);
            this.Kontener_Anuluj.TextVisible = false;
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
                this.PrzyciskOdswiez,
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.Przycisk_Usun,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.barSubItem1,
                this.MenuImportuj_WybranaBaza,
                this.MenuSpecjalne,
                this.MenuSpecjalne_UaktualnijStawki});
            this.PaskiNarzedzi.MaxItemId = 17;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 8;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 9;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 10;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 11;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 12;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Importuj";
            this.barSubItem1.Id = 13;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z pliku XLSX";
            this.MenuImportuj_WybranaBaza.Id = 14;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 15;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UaktualnijStawki)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_UaktualnijStawki
            // 
            this.MenuSpecjalne_UaktualnijStawki.Caption = "Uaktualnij stawki";
            this.MenuSpecjalne_UaktualnijStawki.Id = 16;
            this.MenuSpecjalne_UaktualnijStawki.Name = "MenuSpecjalne_UaktualnijStawki";
            this.MenuSpecjalne_UaktualnijStawki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UaktualnijStawki_ItemClick);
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
            // ListaPojazdow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaPojazdow";
            this.Text = "Lista pojazdów";
            this.Shown += new System.EventHandler(this.ListaPojazdow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Spalanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sesja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
