/*
 * Shows the vehicles in the vehicle warehouse as a read-only grid bound to an XPO collection
 * (Dane), with toolbar and context-menu actions to take vehicles in, dismantle them, mark them
 * processed, print and export, plus OK/Cancel for choosing one. Each action reads the focused or
 * selected row of WidokListy as an xMagazynSamochodow. Dialogs that edit a vehicle get a separate
 * UnitOfWork on Dane's data layer, and Dane is reloaded afterwards so changes committed there
 * appear. Marking as processed instead edits the list's own objects in place. OK hands the focused
 * vehicle to the caller through xModel.
 */
namespace Allemex.DemontazPojazdow {
    public class ListaPrzyjetychPojazdow_Okno : Allemex.Dodatki.Interfejs.dsXtraForm {
        private Allemex.Odpady.DemontazPojazdow.MagazynPojazdow MagazynPojazdow;
        private int IdMagazynu;
        private bool Zapisuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDemontuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOznaczJakoPrzetworzony;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOznaczJakoNieprzetworzony;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem TypWidokuListy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The grid control. Its only view is WidokListy, and its data source is Dane, so printing
        /// and exporting it reproduce the rows as displayed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Editing is switched off, so every change goes through the toolbar handlers rather than
        /// through grid cells.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzyjetychPojazdow_Okno_Przetworzony;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzyjetychPojazdow_Okno_Kategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraBars.BarEditItem BiezacyMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ListaMagazynow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPrzyjmijPojazd;
        private DevExpress.XtraBars.BarButtonItem PrzyciskBezPodzialuMagazynow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem PrzyciskRaportZyskow;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWyliczWartoscZysku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Demontuj_Schemat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        /// <summary>
        /// Holds the xMagazynSamochodow objects shown in the grid. Its Session's DataLayer is what
        /// the dialogs open their own units of work on.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colDemontowany;
        private DevExpress.XtraGrid.Columns.GridColumn colMocKM;
        private DevExpress.XtraGrid.Columns.GridColumn colKolor;
        private DevExpress.XtraGrid.Columns.GridColumn colPojemnoscSilnika_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzebieg;
        /// <summary>
        /// Contains both the parts-list item and PrzyciskDemontuj, so the context menu and the
        /// toolbar button run the same dismantling handler.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalaWartosc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PokazZaswiadczenie;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_ListaDemontazu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZnajdzNumerPDP;

        public ListaPrzyjetychPojazdow_Okno() {
            // Creates the grid, the collection and the bars and wires every handler, so it must
            // run before any event can fire.
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Rereads the vehicles from the database, which brings in changes saved through other
            // sessions.
            Dane.Reload();
        }

        /// <summary>
        /// Opens the vehicle's dismantling record (PDP) in its window, a new one when the vehicle
        /// has none yet, in a unit of work of its own (as the PDP list opens an entry).
        /// </summary>
        public static void Demontuj(DevExpress.Xpo.IDataLayer Warstwa, int IdPojazdu, System.Windows.Forms.IWin32Window Wlasciciel) {
            // The unit of work is created from the data layer, not from the caller's session, so
            // the dialog edits fresh copies. Disposing it drops whatever OknoPDP did not commit.
            using (DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(Warstwa)) {
                xMagazynSamochodow Pojazd = Sesja.GetObjectByKey<xMagazynSamochodow>(IdPojazdu);
                // When no PDP document exists for the vehicle, an uncommitted one is created in
                // Sesja and linked to the vehicle and its warehouse. It persists only if the
                // window commits Sesja.
                xPDPPojazdy Pdp = xPDPPojazdy.Znajdz_Dokument(Sesja, IdPojazdu) ?? new xPDPPojazdy(Sesja) { Pojazd = Pojazd, MagazynPojazdow = Pojazd.Magazyn };
                using (OknoPDP Okno = new OknoPDP { Sesja = Sesja, xModel = Pdp })
                    Okno.ShowDialog(Wlasciciel);
            }
        }

        /// <summary>Takes a vehicle in (PrzyjeciePojazdu_Okno); the list shows it after OK.</summary>
        private void PrzyciskPrzyjmijPojazd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Cancel leaves the list as it is. Only OK triggers a reload.
            using (PrzyjeciePojazdu_Okno Okno = new PrzyjeciePojazdu_Okno())
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) Dane.Reload();
        }

        private void PrzyciskDemontuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Returns when the focus is not on a vehicle, for example when no row is focused.
            if (!(WidokListy.GetFocusedRow() is xMagazynSamochodow Pojazd)) return;
            // Passes the vehicle's key rather than the object, because the object belongs to
            // Dane's session and Demontuj loads its own copy.
            Demontuj(Dane.Session.DataLayer, Pojazd.Id, this);
            // The reload is needed because the dialog's unit of work commits apart from Dane's
            // session, whose cached objects would otherwise stay stale.
            Dane.Reload();
        }

        /// <summary>Marks the selected vehicles as processed (or not) and stores them.</summary>
        private void Oznacz(bool Przetworzony) {
            // GetSelectedRows yields row handles, and any handle whose row is not a vehicle is
            // skipped. For example, with three handles selected, one of which is a group row, two
            // vehicles are updated and saved.
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(Wiersz) is xMagazynSamochodow Pojazd) { Pojazd.Przetworzony = Przetworzony; Pojazd.Save(); }
            // Redraws the grid from the objects that were just changed in place. No reload is
            // needed because the edits were made in Dane's own session.
            Lista.RefreshDataSource();
        }

        private void PrzyciskOznaczJakoPrzetworzony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Oznacz(true);
        }

        private void PrzyciskOznaczJakoNieprzetworzony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Oznacz(false);
        }

        private void MenuDrukuj_DrukujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydrukuListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        /// <summary>A right click on a vehicle's row shows the context menu.</summary>
        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            // Only the row menu is replaced; header and footer menus keep the grid's default.
            // e.Point is relative to the grid, so it is converted to screen coordinates for
            // ShowPopup.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                MenuKontekstowe.ShowPopup(Lista.PointToScreen(e.Point));
        }

        /// <summary>The focused vehicle's parts list (ListaDemontazu_Okno), in a unit of work of its own that its OK commits.</summary>
        private void MenuKontekstowe_ListaDemontazu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!(WidokListy.GetFocusedRow() is xMagazynSamochodow Pojazd)) return;
            // The vehicle is fetched again by Id inside the new unit of work, because an XPO
            // object cannot be used across sessions. Disposal drops anything the window left
            // uncommitted.
            using (DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer))
            using (ListaDemontazu_Okno Okno = new ListaDemontazu_Okno { Sesja = Sesja, xModel = Sesja.GetObjectByKey<xMagazynSamochodow>(Pojazd.Id) })
                Okno.ShowDialog(this);
        }

        /// <summary>OK gives the focused vehicle as the chosen one (xModel); both buttons close the window, a tab as well as a dialog.</summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e) {
            // The `as` cast yields null when no vehicle is focused, so OK can close the window
            // with xModel still null.
            xModel = WidokListy.GetFocusedRow() as xMagazynSamochodow;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Przycisk_Anuluj_Click(object sender, System.EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The list of received vehicles (Dane: the vehicles in the vehicle warehouses) with the
        /// columns of their own names, its toolbar and context menu, and OK/Cancel under it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzyjetychPojazdow_Okno_Kategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMocKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPojemnoscSilnika_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozostalaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozostalaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPrzyjetychPojazdow_Okno_Przetworzony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemontowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskOdswiez", Caption = "Odśwież" };
            this.PrzyciskPrzyjmijPojazd = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskPrzyjmijPojazd", Caption = "Przyjmij pojazd" };
            this.PrzyciskDemontuj = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskDemontuj", Caption = "Demontuj" };
            this.PrzyciskOznaczJakoPrzetworzony = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskOznaczJakoPrzetworzony", Caption = "Oznacz jako przetworzony" };
            this.PrzyciskOznaczJakoNieprzetworzony = new DevExpress.XtraBars.BarButtonItem { Name = "PrzyciskOznaczJakoNieprzetworzony", Caption = "Oznacz jako nieprzetworzony" };
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem { Name = "barSubItem1", Caption = "Drukuj" };
            this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem { Name = "MenuDrukuj_DrukujListe", Caption = "Drukuj listę" };
            this.MenuDrukuj_PodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem { Name = "MenuDrukuj_PodgladWydrukuListy", Caption = "Podgląd wydruku listy" };
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem { Name = "MenuEksportuj", Caption = "Eksportuj" };
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_XLS", Caption = "XLS" };
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_XLSX", Caption = "XLSX" };
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem { Name = "MenuEksportuj_PDF", Caption = "PDF" };
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuKontekstowe_ListaDemontazu = new DevExpress.XtraBars.BarButtonItem { Name = "MenuKontekstowe_ListaDemontazu", Caption = "Lista demontażu" };
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();

            // Dane
            this.Dane.ObjectType = typeof(Allemex.DemontazPojazdow.xMagazynSamochodow);

            // Kolumny
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.gridColumn1.Caption = "Marka";
            this.gridColumn1.FieldName = "Marka";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn2.Caption = "Model";
            this.gridColumn2.FieldName = "Model";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Caption = "Nr rejestracyjny";
            this.gridColumn3.FieldName = "NumerRejestracyjny";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Caption = "Numer VIN";
            this.gridColumn4.FieldName = "NumerVIN";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn6.Caption = "Data przyjęcia";
            this.gridColumn6.FieldName = "DataPrzyjecia";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Masa pojazdu";
            this.gridColumn7.FieldName = "MasaPojazdu";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Magazyn";
            this.gridColumn8.FieldName = "Magazyn.Nazwa";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.ListaPrzyjetychPojazdow_Okno_Kategoria.Caption = "Kategoria";
            this.ListaPrzyjetychPojazdow_Okno_Kategoria.FieldName = "Kategoria";
            this.ListaPrzyjetychPojazdow_Okno_Kategoria.Visible = true;
            this.ListaPrzyjetychPojazdow_Okno_Kategoria.VisibleIndex = 8;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 9;
            this.colMocKM.Caption = "Moc [KM]";
            this.colMocKM.FieldName = "MocKM";
            this.colMocKM.Visible = true;
            this.colMocKM.VisibleIndex = 10;
            this.colKolor.Caption = "Kolor";
            this.colKolor.FieldName = "Kolor";
            this.colKolor.Visible = true;
            this.colKolor.VisibleIndex = 11;
            this.colPojemnoscSilnika_Opis.Caption = "Pojemność silnika";
            this.colPojemnoscSilnika_Opis.FieldName = "PojemnoscSilnika_Opis";
            this.colPojemnoscSilnika_Opis.Visible = true;
            this.colPojemnoscSilnika_Opis.VisibleIndex = 12;
            this.colPrzebieg.Caption = "Przebieg";
            this.colPrzebieg.FieldName = "Przebieg";
            this.colPrzebieg.Visible = true;
            this.colPrzebieg.VisibleIndex = 13;
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 14;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 15;
            this.colPozostalaMasa.Caption = "Pozostała masa";
            this.colPozostalaMasa.FieldName = "PozostalaMasa";
            this.colPozostalaMasa.Visible = true;
            this.colPozostalaMasa.VisibleIndex = 16;
            this.colPozostalaWartosc.Caption = "Pozostała wartość";
            this.colPozostalaWartosc.FieldName = "PozostalaWartosc";
            this.colPozostalaWartosc.Visible = true;
            this.colPozostalaWartosc.VisibleIndex = 17;
            this.ListaPrzyjetychPojazdow_Okno_Przetworzony.Caption = "Przetworzony";
            this.ListaPrzyjetychPojazdow_Okno_Przetworzony.FieldName = "Przetworzony";
            this.ListaPrzyjetychPojazdow_Okno_Przetworzony.Visible = true;
            this.ListaPrzyjetychPojazdow_Okno_Przetworzony.VisibleIndex = 18;
            this.colDemontowany.Caption = "Demontowany";
            this.colDemontowany.FieldName = "Demontowany";
            this.colDemontowany.Visible = true;
            this.colDemontowany.VisibleIndex = 19;

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.ListaPrzyjetychPojazdow_Okno_Kategoria, this.colKodOdpadu, this.colMocKM, this.colKolor, this.colPojemnoscSilnika_Opis, this.colPrzebieg, this.colCenaNetto, this.colWartoscNetto, this.colPozostalaMasa, this.colPozostalaWartosc, this.ListaPrzyjetychPojazdow_Okno_Przetworzony, this.colDemontowany });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // Przyciski
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.TextVisible = false;
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.TextVisible = false;

            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);

            // PaskiNarzedzi: the toolbar
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskPrzyjmijPojazd, this.PrzyciskDemontuj, this.PrzyciskOznaczJakoPrzetworzony, this.PrzyciskOznaczJakoNieprzetworzony, this.barSubItem1, this.MenuDrukuj_DrukujListe, this.MenuDrukuj_PodgladWydrukuListy, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuKontekstowe_ListaDemontazu });
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskPrzyjmijPojazd);
            this.bar1.AddItem(this.PrzyciskDemontuj);
            this.bar1.AddItem(this.PrzyciskOznaczJakoPrzetworzony);
            this.bar1.AddItem(this.PrzyciskOznaczJakoNieprzetworzony);
            this.bar1.AddItem(this.barSubItem1);
            this.barSubItem1.AddItem(this.MenuDrukuj_DrukujListe);
            this.barSubItem1.AddItem(this.MenuDrukuj_PodgladWydrukuListy);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.AddItem(this.MenuKontekstowe_ListaDemontazu);
            this.MenuKontekstowe.AddItem(this.PrzyciskDemontuj);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskPrzyjmijPojazd.ItemClick += this.PrzyciskPrzyjmijPojazd_ItemClick;
            this.PrzyciskDemontuj.ItemClick += this.PrzyciskDemontuj_ItemClick;
            this.PrzyciskOznaczJakoPrzetworzony.ItemClick += this.PrzyciskOznaczJakoPrzetworzony_ItemClick;
            this.PrzyciskOznaczJakoNieprzetworzony.ItemClick += this.PrzyciskOznaczJakoNieprzetworzony_ItemClick;
            this.MenuDrukuj_DrukujListe.ItemClick += this.MenuDrukuj_DrukujListe_ItemClick;
            this.MenuDrukuj_PodgladWydrukuListy.ItemClick += this.MenuDrukuj_PodgladWydrukuListy_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuKontekstowe_ListaDemontazu.ItemClick += this.MenuKontekstowe_ListaDemontazu_ItemClick;
            this.WidokListy.PopupMenuShowing += this.WidokListy_PopupMenuShowing;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Przycisk_Anuluj.Click += this.Przycisk_Anuluj_Click;

            // ListaPrzyjetychPojazdow_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.layoutControl1);
            this.Text = "Przyjęte pojazdy";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Set only by Przycisk_OK_Click. It stays null after Cancel, or after OK with no vehicle
        /// focused, and it belongs to Dane's session.
        /// </summary>
        public xMagazynSamochodow xModel { get; set; }
    }
}
