/*
 * Lists scrapping documents (ZlomowanieCzesci) in a grid and lets the user add, edit, delete,
 * recalculate, flag, filter, export and print them, and assign them a branch. Dane is an
 * XPCollection of these documents. Edits run in a separate UnitOfWork that Otworz opens on the
 * same data layer, and Dane reloads after an OK so the saved changes appear. The bulk actions
 * change the selected rows' own objects in Dane's session and save each one at once. The layout
 * saved right after InitializeComponent is the default that Resetuj brings back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using InsERT;

namespace Allemex.Odpady.DemontazPojazdow
{
    public class ZlomowanieCzesci_Lista : dsXtraForm
    {
        private Boolean Zapisuj = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Built with no criteria in InitializeComponent; the Widok menu filters only narrow what
        /// the grid shows, not what Dane loads.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczPonownie;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colRocznik;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_InsertGT;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_OperacjeMagazynowe;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SubiektGT_RW;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Niepelne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;

        /// <summary>The grid's layout as the window starts with it, which Resetuj brings back.</summary>
        private readonly System.IO.MemoryStream WygladStartowy = new System.IO.MemoryStream();

        public ZlomowanieCzesci_Lista()
        {
            InitializeComponent();
            // The save must come after InitializeComponent so that the stream holds the designed
            // columns. The stream is written only here, and Resetuj rewinds it before reading.
            WidokListy.SaveLayoutToStream(WygladStartowy);
        }

        /// <summary>Opens the document in its window (ZlomowanieCzesci_Okno) in a unit of work of its own; the list reloads after OK.</summary>
        private void Otworz(Func<DevExpress.Xpo.UnitOfWork, ZlomowanieCzesci> Dokument)
        {
            // The window's object lives in Sesja, not in Dane's session, so Dane's objects stay as
            // they were until Reload refetches them. Leaving the using block disposes Sesja
            // together with any uncommitted changes. When the factory returns null, as
            // GetObjectByKey does for a key that no longer exists, no window is shown.
            using (var Sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer))
            using (var Okno = new ZlomowanieCzesci_Okno { xModel = Dokument(Sesja) })
                if (Okno.xModel != null && Okno.ShowDialog(this) == DialogResult.OK) Dane.Reload();
        }

        void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new document is created inside Sesja, so nothing of it reaches Dane's session
            // unless that unit of work is committed.
            Otworz(Sesja => new ZlomowanieCzesci(Sesja));
        }

        void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the key crosses over, and the document is loaded afresh in the new unit of
            // work. Edits in the window therefore leave the row object in Dane untouched. With no
            // focused document, for example on a group row, nothing happens.
            if (WidokListy.GetFocusedRow() is ZlomowanieCzesci x) Otworz(Sesja => Sesja.GetObjectByKey<ZlomowanieCzesci>(x.Id));
        }

        void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is ZlomowanieCzesci x) || XtraMessageBox.Show("Czy usunąć dokument " + x.Numer + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Unlike edits, deletion goes through the row object in the session that loaded Dane,
            // and the Reload that follows drops it from the list.
            x.Delete();
            Dane.Reload();
        }

        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking works the same way as Modyfikuj; null args are passed because that
            // handler does not read them.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        void ZlomowanieCzesci_Lista_Load(object sender, EventArgs e)
        {
            
        }

        void ZlomowanieCzesci_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinding is needed because the save in the constructor left the position at the
            // end, where the restore would find no layout data.
            WygladStartowy.Position = 0;
            WidokListy.RestoreLayoutFromStream(WygladStartowy);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each export format is handed the grid control, so it writes the documents as the
            // grid currently shows them.
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        /// <summary>
        /// Printing asks the focused document to print itself rather than printing the grid,
        /// passing false here and true for the preview. With no focused document, the
        /// null-conditional call does nothing.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as ZlomowanieCzesci)?.Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as ZlomowanieCzesci)?.Drukuj(true);
        }

        private void MenuSpecjalne_PrzeliczPonownie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles, and group rows yield no ZlomowanieCzesci, so
            // they are skipped. Each document is recalculated and saved on its own, so a failure
            // part way leaves the earlier ones saved.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is ZlomowanieCzesci x) { x.Przelicz(); x.Save(); }
        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null filter shows every document that Dane has loaded.
            WidokListy.ActiveFilterCriteria = null;
        }

        private void MenuWidok_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both ends are inclusive and use Program.Start and Program.Koniec as stored. If
            // Koniec carries midnight, documents issued later that day with a time of day fall
            // outside the filter.
            WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? AND DataWystawienia <= ?", Program.Start, Program.Koniec);
        }

        private void MenuEksportuj_InsertGT_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }

        private void MenuWyswietl_OperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The parts stock entries the focused document made (source kind 14, a scrapping).
            if (!(WidokListy.GetFocusedRow() is ZlomowanieCzesci x)) return;
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                // The collection is built in the document's own session, and XPO loads it only
                // when the window first reads it.
                xLista.Otworz(new DevExpress.Xpo.XPCollection<MagazynCzesci_Zapis>(x.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("ZrodloDokumentu = 14 And ZrodloDokumentu_Id = ?", x.Id)));
                xLista.ClientSize = new System.Drawing.Size(900, 400);
                xLista.ShowDialog(this);
            }
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Oflaguj(1);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Oflaguj(0);
        }

        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            
        }

        private void MenuEksportuj_SubiektGT_RW_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuWidok_Niepelne_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Documents without parts or without waste mass.
            WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("IloscCzesci = 0 Or MasaOdpadow = 0");
}

        private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, ItemClickEventArgs e)
        {
            var NowyOddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
            // A null result leaves every document unchanged.
            if (NowyOddzial == null) return;
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is ZlomowanieCzesci x)
                {
                    // The branch is fetched by Id into each document's own session, because XPO
                    // will not accept a reference to an object from another session. The picker's
                    // result is used only for its Id.
                    x.Oddzial = x.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(NowyOddzial.Id);
                    x.Save();
                }
            // RefreshData redraws the grid from the already changed objects without reloading
            // Dane.
            WidokListy.RefreshData();
}

        private void MenuBDO_Wycofaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuBDO_Wyslij_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// The container owns PaskiNarzedzi, which owns both bars and all thirty-one items, so
        /// disposing it releases the whole toolbar tree.
        /// </summary>
        /// <summary>Sets the flag of the selected documents (1 marks them, 0 clears the mark).</summary>
        private void Oflaguj(int Flaga)
        {
            // Each selected document gets the flag and is saved on its own, and group rows are
            // skipped.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is ZlomowanieCzesci x) { x.Flaga = Flaga; x.Save(); }
            // The data source is refreshed once, after all the saves, so the grid shows the new
            // values in a single pass.
            Lista.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the bar manager and, through it, the bars and items
            // it owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item Ids run 0 to 30 with MaxItemId 31. A new item needs Id 31 and MaxItemId 32, and an
        /// Id must never be reused, because bar layouts are matched by Id. bar2 holds the flag
        /// buttons at DockCol 1 on the same row as bar1, so both sit side by side at the top. Grid
        /// columns gridColumn1 to gridColumn4 have no FieldName, so they bind to no property of
        /// Dane. The grid is not editable, so the row editing and flag actions go through the
        /// toolbar buttons and the double-click handler, not through in-cell edits. The RowStyle
        /// handler runs for every row paint, so any work added there must stay cheap. Controls are
        /// added with Lista first and the dock controls after. In WinForms the control added last
        /// docks first, so the bars claim the edges and the Fill grid takes the remaining space.
        /// Changing this order can hide grid rows under the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj", Id = 30, Name = "PrzyciskDodaj" };
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Niepelne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_InsertGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_SubiektGT_RW = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzeliczPonownie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(typeof(ZlomowanieCzesci));
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRocznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.PrzyciskOdswiez,
                this.MenuWidok,
                this.MenuWidok_Wszystkie,
                this.MenuWidok_OkresCzasu,
                this.MenuWidok_Niepelne,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.barSubItem1,
                this.MenuEksportuj_InsertGT,
                this.MenuEksportuj_SubiektGT_RW,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuSpecjalne,
                this.MenuSpecjalne_PrzeliczPonownie,
                this.MenuSpecjalne_PrzypiszOddzial,
                this.MenuBDO,
                this.MenuBDO_Wyslij,
                this.MenuBDO_Wycofaj,
                this.MenuUstawienia,
                this.MenuUstawienia_Resetuj,
                this.MenuWyswietl_OperacjeMagazynowe,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage});
            this.PaskiNarzedzi.MaxItemId = 31;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_OperacjeMagazynowe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.Text = "Narzędzia";
            // 
            // bar2
            // 
            this.bar2.BarName = "Flagi";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage)});
            this.bar2.Text = "Flagi";
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 0;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 1;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 3;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Niepelne)});
            this.MenuWidok.Name = "MenuWidok";
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 4;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuWidok_OkresCzasu
            // 
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Id = 5;
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            // 
            // MenuWidok_Niepelne
            // 
            this.MenuWidok_Niepelne.Caption = "Niepełne";
            this.MenuWidok_Niepelne.Id = 6;
            this.MenuWidok_Niepelne.Name = "MenuWidok_Niepelne";
            this.MenuWidok_Niepelne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Niepelne_ItemClick);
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
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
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
            this.barSubItem1.Caption = "Subiekt GT";
            this.barSubItem1.Id = 13;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_InsertGT),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_SubiektGT_RW)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuEksportuj_InsertGT
            // 
            this.MenuEksportuj_InsertGT.Caption = "InsERT GT";
            this.MenuEksportuj_InsertGT.Id = 14;
            this.MenuEksportuj_InsertGT.Name = "MenuEksportuj_InsertGT";
            this.MenuEksportuj_InsertGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_InsertGT_ItemClick);
            // 
            // MenuEksportuj_SubiektGT_RW
            // 
            this.MenuEksportuj_SubiektGT_RW.Caption = "Subiekt GT - RW";
            this.MenuEksportuj_SubiektGT_RW.Id = 15;
            this.MenuEksportuj_SubiektGT_RW.Name = "MenuEksportuj_SubiektGT_RW";
            this.MenuEksportuj_SubiektGT_RW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SubiektGT_RW_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 16;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 17;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 18;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 19;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzeliczPonownie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszOddzial)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_PrzeliczPonownie
            // 
            this.MenuSpecjalne_PrzeliczPonownie.Caption = "Przelicz ponownie";
            this.MenuSpecjalne_PrzeliczPonownie.Id = 20;
            this.MenuSpecjalne_PrzeliczPonownie.Name = "MenuSpecjalne_PrzeliczPonownie";
            this.MenuSpecjalne_PrzeliczPonownie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzeliczPonownie_ItemClick);
            // 
            // MenuSpecjalne_PrzypiszOddzial
            // 
            this.MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
            this.MenuSpecjalne_PrzypiszOddzial.Id = 21;
            this.MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
            this.MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszOddzial_ItemClick);
            // 
            // MenuBDO
            // 
            this.MenuBDO.Caption = "BDO";
            this.MenuBDO.Id = 22;
            this.MenuBDO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wyslij),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj)});
            this.MenuBDO.Name = "MenuBDO";
            // 
            // MenuBDO_Wyslij
            // 
            this.MenuBDO_Wyslij.Caption = "Wyślij";
            this.MenuBDO_Wyslij.Id = 23;
            this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
            this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
            // 
            // MenuBDO_Wycofaj
            // 
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.Id = 24;
            this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 25;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.Id = 26;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // MenuWyswietl_OperacjeMagazynowe
            // 
            this.MenuWyswietl_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.MenuWyswietl_OperacjeMagazynowe.Id = 27;
            this.MenuWyswietl_OperacjeMagazynowe.Name = "MenuWyswietl_OperacjeMagazynowe";
            this.MenuWyswietl_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_OperacjeMagazynowe_ItemClick);
            // 
            // Przycisk_UstawFlage
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 28;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // 
            // Przycisk_UsunFlage
            // 
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 29;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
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
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDataWystawienia,
                this.colNumer,
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.colMarka,
                this.colModel,
                this.colRocznik,
                this.colIloscCzesci,
                this.colWartoscNetto,
                this.colKosztMagazynowy,
                this.colOddzial,
                this.colBDO_Przeslij});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 0;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Część";
            this.gridColumn1.FieldName = "Czesc.NazwaCzesci";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // colMarka
            // 
            this.colMarka.Caption = "Marka";
            this.colMarka.FieldName = "Czesc.Marka";
            this.colMarka.Name = "colMarka";
            this.colMarka.Visible = true;
            this.colMarka.VisibleIndex = 6;
            // 
            // colModel
            // 
            this.colModel.Caption = "Model";
            this.colModel.FieldName = "Czesc.Model";
            this.colModel.Name = "colModel";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 7;
            // 
            // colRocznik
            // 
            this.colRocznik.Caption = "Rocznik";
            this.colRocznik.FieldName = "Czesc.RokProdukcji";
            this.colRocznik.Name = "colRocznik";
            this.colRocznik.Visible = true;
            this.colRocznik.VisibleIndex = 8;
            // 
            // colIloscCzesci
            // 
            this.colIloscCzesci.FieldName = "IloscCzesci";
            this.colIloscCzesci.Name = "colIloscCzesci";
            this.colIloscCzesci.Visible = true;
            this.colIloscCzesci.VisibleIndex = 9;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 10;
            // 
            // colKosztMagazynowy
            // 
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Name = "colKosztMagazynowy";
            this.colKosztMagazynowy.Visible = true;
            this.colKosztMagazynowy.VisibleIndex = 11;
            // 
            // colOddzial
            // 
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Name = "colOddzial";
            this.colOddzial.Visible = true;
            this.colOddzial.VisibleIndex = 12;
            // 
            // colBDO_Przeslij
            // 
            this.colBDO_Przeslij.FieldName = "BDO_Przeslij";
            this.colBDO_Przeslij.Name = "colBDO_Przeslij";
            this.colBDO_Przeslij.Visible = true;
            this.colBDO_Przeslij.VisibleIndex = 13;
            // 
            // ZlomowanieCzesci_Lista
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZlomowanieCzesci_Lista";
            this.Text = "Złomowanie części";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZlomowanieCzesci_Lista_FormClosing);
            this.Load += new System.EventHandler(this.ZlomowanieCzesci_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
