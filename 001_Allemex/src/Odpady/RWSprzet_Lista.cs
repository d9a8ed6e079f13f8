/*
 * Shows every RWSprzet document in a grid fed by the XPO collection Dane, and hosts the commands
 * that act on them. Adding and modifying both go through Edytuj. Edytuj opens RWSprzet_Okno on a
 * new UnitOfWork over the list's data layer, so the document is edited apart from the list's own
 * objects and is stored only when that window commits. After the window closes, the list reloads.
 * Deleting, flagging and linking or unlinking a KEO card act on the row objects of the list's own
 * session and save them there. Each command that needs the focused row returns without doing
 * anything when no RWSprzet row is focused.
 */
namespace Allemex.Odpady
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    /// <summary>
    /// Lista standardowa
    /// </summary>
    public class RWSprzet_Lista : XtraForm
    {
        /// <summary>
        /// Składowe klasy
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Paski narzędzi
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        /// <summary>
        /// bar1 becomes the manager's main menu, docked at the top, and holds the buttons and the
        /// three submenus.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// The four dock controls are where the BarManager places its bars, so they are added to
        /// the form's Controls alongside the grid.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Składowe listy
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Dane is bound with ObjectType RWSprzet and is the grid's DataSource. Its Reload re-reads
        /// the documents, which is how changes committed by other units of work reach the list.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;

        /// <summary>
        /// Kolumny na liście
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        /// <summary>
        /// Each column's FieldName must match an RWSprzet property name, so renaming a property
        /// also means changing the FieldName set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private DevExpress.XtraGrid.Columns.GridColumn colZaksiegowano;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private Bar bar2;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuSpecjalne_Powiaz_KEO;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private BarSubItem barSubItem1;
        /// <summary>
        /// Its ItemClick is wired to Wydruk_ItemClick, so this submenu item prints the selected
        /// documents rather than the grid.
        /// </summary>
        private BarSubItem MenuDrukuj_Wybrane;
        private BarButtonItem MenuSpecjalne_Odwiaz_KEO;

        #region Konstruktory
        /// <summary>
        /// Only builds the controls. The rows come from Dane, which is bound to the grid in
        /// InitializeComponent.
        /// </summary>
        public RWSprzet_Lista()
        {
            InitializeComponent();
        }
        #endregion

        #region Wydruki
        /// <summary>
        /// GetSelectedRows gives row handles. GetRow returns something other than an RWSprzet for
        /// handles that are not document rows, and `as` with `?.` skips those handles.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The selected documents, each on its series' printout.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                (WidokListy.GetRow(wiersz) as RWSprzet)?.Drukuj(false, "");
        }
        #endregion

        #region Dodawanie nowego
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Dodaj"
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new document issues from the default warehouse (made when there is no warehouse yet).
            Magazyn.UtworzDomyslne();
            // The unit of work shares the list's data layer but not its session. If the window is
            // cancelled, nothing of the new document is written.
            DevExpress.Xpo.UnitOfWork sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            // The default warehouse is fetched through sesja, so the document and its warehouse
            // belong to the same session, as XPO requires for references.
            Edytuj(sesja, new RWSprzet(sesja) { DataWystawienia = DateTime.Today, Nowy = true, Magazyn = Magazyn.PobierzDomyslny(sesja) });
        }
        #endregion

        #region Usuwanie wpisu

        /// <summary>
        /// Zdarzenie odpowiada za naciśniecie przycisku "Usuń"
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns when nothing is focused or the focused row is not a document.
            if (!(WidokListy.GetFocusedRow() is RWSprzet wybrany)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != System.Windows.Forms.DialogResult.Yes) return;
            // The object deleted is the list's own copy. Reload then drops it from the grid.
            wybrany.Delete();
            Dane.Reload();
        }
        #endregion

        #region Modyfikowanie wpisu
        /// <summary>
        /// Zdarzenie odpowiada za naciśniecie przycisku "Modyfikuj"
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is RWSprzet wybrany)) return;
            // A fresh unit of work per edit, so abandoned changes from one edit never leak into
            // the next.
            DevExpress.Xpo.UnitOfWork sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            // The document is loaded again by Id into the new unit of work. Edits made in the
            // window therefore change that copy, not the object shown in the list.
            Edytuj(sesja, sesja.GetObjectByKey<RWSprzet>(wybrany.Id));
        }
        #endregion

        #region Odswiezanie zawartości listy
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Odśwież"
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload re-reads everything, so changes committed elsewhere since the last load
            // become visible.
            Dane.Reload();
        }
        #endregion

        #region Eksporty

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku XLS
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export is handed the grid control, so it covers the grid's contents, not only
            // the focused document.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku XLSX
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }
        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku PDF
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }
        #endregion

        #region Funkcja drukuj
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Drukuj"
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid view itself, unlike Wydruk_ItemClick, which prints each selected
            // document.
            WidokListy.Print();
        }
        /// <summary>
        /// Zdarzenie odpowiada za podgąd standardowego wydruku
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }
        /// <summary>
        /// Zdarzene odpowiada za eksport do pliku REWIZOR GT
        /// </summary>
        private void MenuEksportuj_RewizorGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

        #region Menu specjalne
        /// <summary>
        /// Zdarzenie odpowiada za operacje magazynowe
        /// </summary>
        private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stock issues made by the focused document.
            if (!(WidokListy.GetFocusedRow() is RWSprzet wybrany)) return;
            // The using block disposes the dialog once it closes.
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                // Passes the focused document's Wydania collection to the dialog.
                xLista.Otworz(wybrany.Wydania);
                xLista.ShowDialog(this);
            }
        }
        #endregion

        #region Sortowanie
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            
        }
        #endregion

        #region Style
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Ustawianie flagi
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 1 marks the flag as set; Przycisk_UsunFlage passes 0 to clear it.
            UstawFlage(1);
        }
        /// <summary>Sets the focused document's flag (1 set, 0 cleared) and stores it.</summary>
        private void UstawFlage(int Flaga)
        {
            if (!(WidokListy.GetFocusedRow() is RWSprzet wybrany)) return;
            wybrany.Flaga = Flaga;
            // Saved in the list's session, not through a separate unit of work as edits are.
            wybrany.Save();
            // RefreshData redraws the rows from the objects already loaded, without the re-read
            // that Reload does.
            WidokListy.RefreshData();
        }

        /// <summary>Shows the document in its window (whose OK commits the unit of work) and reloads the list.</summary>
        private void Edytuj(DevExpress.Xpo.UnitOfWork sesja, RWSprzet dokument)
        {
            // Sesja and xModel are set in the initializer, before ShowDialog. This order matters
            // because the window's Load handler reads xModel straight away.
            using (RWSprzet_Okno okno = new RWSprzet_Okno { Sesja = sesja, xModel = dokument })
                okno.ShowDialog(this);
            // Reloads whether the window ended with OK or Cancel. After a cancel the list simply
            // shows what is stored, unchanged.
            Dane.Reload();
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 0 clears the flag that 1 sets.
            UstawFlage(0);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Passes null as the event arguments, which works because the modify handler never
            // reads them.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the DOC export, but in the DOCX format.
            Allemex.Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }


        private void MenuSpecjalne_Powiaz_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The record card picked goes on every line of the focused document.
            if (!(WidokListy.GetFocusedRow() is RWSprzet wybrany)) return;
            // Karta starts as null, and WyborSlownika fills it through ref. If it is still null
            // afterwards, no card was chosen and the document is left as it was.
            xKEO Karta = null;
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            // The chosen card is fetched again by Id in the document's session, so the lines' KEO
            // reference lives in the same session as the lines.
            if (Karta != null) UstawKEO(wybrany, wybrany.Session.GetObjectByKey<xKEO>(Karta.Id));
        }

        private void MenuSpecjalne_Odwiaz_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing null unlinks the card from every line of the focused document.
            if (WidokListy.GetFocusedRow() is RWSprzet wybrany) UstawKEO(wybrany, null);
        }

        /// <summary>Gives the document's lines the card (none with null) and stores them.</summary>
        private void UstawKEO(RWSprzet Dokument, xKEO Karta)
        {
            // Each line is saved on its own. The list is not reloaded because lines are not shown
            // in it.
            foreach (RWSprzet_Pozycja pozycja in Dokument.Pozycje)
            {
                pozycja.KEO = Karta;
                pozycja.Save();
            }
        }

        /// <summary>
        /// Metoda czyszczaca zasoby po wyłączeniu kontrolki
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the BarManager and Dane before the base form cleans
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowaany przez Visual Studio
        /// <summary>
        /// Metoda wymagana do prawidłowego działania kontrolki
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_RewizorGT = new DevExpress.XtraBars.BarButtonItem();
            this.colZaksiegowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Powiaz_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj_Wybrane = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_Odwiaz_KEO = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Bars.Add(this.bar2);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskDodaj, this.PrzyciskUsun, this.PrzyciskModyfikuj, this.Przycisk_Odswiez, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuEksportuj_RewizorGT, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuSpecjalne, this.MenuSpecjalne_OperacjeMagazynowe, this.Przycisk_UstawFlage, this.Przycisk_UsunFlage, this.MenuEksportuj_DOC, this.MenuEksportuj_DOCX, this.MenuSpecjalne_Powiaz_KEO, this.MenuDrukuj_Wybrane, this.MenuSpecjalne_Odwiaz_KEO });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage) });
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_RewizorGT), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Wybrane) });
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OperacjeMagazynowe), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Powiaz_KEO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Odwiaz_KEO) });
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_RewizorGT.Caption = "Rewizor GT";
            this.MenuEksportuj_RewizorGT.Name = "MenuEksportuj_RewizorGT";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.MenuSpecjalne_OperacjeMagazynowe.Name = "MenuSpecjalne_OperacjeMagazynowe";
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuSpecjalne_Powiaz_KEO.Caption = "Powiaz KEO";
            this.MenuSpecjalne_Powiaz_KEO.Name = "MenuSpecjalne_Powiaz_KEO";
            this.MenuDrukuj_Wybrane.Caption = "Wybrane";
            this.MenuDrukuj_Wybrane.Name = "MenuDrukuj_Wybrane";
            this.MenuSpecjalne_Odwiaz_KEO.Caption = "Odwiaz KEO";
            this.MenuSpecjalne_Odwiaz_KEO.Name = "MenuSpecjalne_Odwiaz_KEO";
            this.colNumer.Name = "colNumer";
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 2;
            this.colKosztMagazynowy.Name = "colKosztMagazynowy";
            this.colKosztMagazynowy.Caption = "Koszt magazynowy";
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Visible = true;
            this.colKosztMagazynowy.VisibleIndex = 3;
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 4;
            this.colZaksiegowano.Name = "colZaksiegowano";
            this.colZaksiegowano.Caption = "Zaksiegowano";
            this.colZaksiegowano.FieldName = "Zaksiegowano";
            this.colZaksiegowano.Visible = true;
            this.colZaksiegowano.VisibleIndex = 5;
            this.colOddzial.Name = "colOddzial";
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Visible = true;
            this.colOddzial.VisibleIndex = 6;
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 7;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.colKomentarz, this.colKosztMagazynowy, this.colMagazyn, this.colZaksiegowano, this.colOddzial, this.colIloscTowaru });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Dane.ObjectType = typeof(RWSprzet);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuEksportuj_RewizorGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_RewizorGT_ItemClick);
            this.MenuSpecjalne_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OperacjeMagazynowe_ItemClick);
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.MenuSpecjalne_Powiaz_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Powiaz_KEO_ItemClick);
            this.MenuSpecjalne_Odwiaz_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Odwiaz_KEO_ItemClick);
            this.MenuDrukuj_Wybrane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "RWSprzet_Lista";
            this.Text = "Rozchody wewnętrzne sprzętu";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
