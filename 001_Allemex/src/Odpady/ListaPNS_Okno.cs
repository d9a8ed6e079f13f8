/*
 * Lists the PNS documents (xPNS) in a read-only DevExpress grid and runs the toolbar and menu
 * actions on the focused or selected rows. The XPO collection Dane is the grid's data source.
 * Issuing, editing, deleting and assigning an origin all end by calling Odswiez, which reloads
 * Dane and redraws the grid, so the list shows what the database holds after the change. New and
 * changed documents go through the PNS_Okno editor, and its Zachowany flag decides what follows.
 * Other code can open the form with Otworz and start issuing a document with WystawDokument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;

namespace Allemex.Odpady
{
   /// <summary>
   /// Formularz - lista dokumentów PNS
   /// </summary>
    public partial class ListaPNS_Okno : DevExpress.XtraEditors.XtraForm
    {
        bool Zapisuj;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds both bars and every menu item. It is created on the components container, so
        /// Dispose releases it with that container.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// The grid control. Its MainView is WidokListy and its DataSource is Dane, both set in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// The grid view. It is set non-editable, so rows change only through the editor window and
        /// the menu actions.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaKartaEwidencji;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNazwaGrupy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaNazwaRodzaju;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaZrodlowaCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaMasaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPNS_KolumnaKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraBars.BarSubItem MenuWyswietl;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_HistoriaOperacjiMagazynowych;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy;
        /// <summary>
        /// XPO collection of xPNS objects that feeds the grid. Odswiez reloads it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Reset;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszZrodlo;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn colInstalacja;
        private DevExpress.XtraGrid.Columns.GridColumn colProces;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj_Kopia;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ListaPNS_Okno()
        {
            // Builds the bars, the grid, its columns and the Dane binding, and wires every event
            // handler.
            InitializeComponent();
        }
        /// <summary>
        /// Otwiera okienko.
        /// </summary>
        public void Otworz()
        {
            // Show is modeless, so the caller continues at once. BringToFront raises the window
            // when it sits behind other windows.
            this.Show();
            this.BringToFront();            
        }

        public void WystawDokument()
        {
            // Runs the same path as the Wystaw button. Null is passed for sender and arguments
            // because the handler reads neither.
            PrzyciskWystawDokument_ItemClick(null, null);
        }
        /// <summary>
        /// Wystaw nowy dokument
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PNS_Okno ok = new PNS_Okno();

            // The new document is created before the installation check. It is saved only when the
            // check passes and the editor reports Zachowany.
            xPNS Nowy = new xPNS(Program.Session);

            XPCollection<Instalacja> inst = new XPCollection<Instalacja>(Program.Session);
            // Loads every Instalacja into memory and looks for the one whose Numer is "1". When no
            // such installation exists, the editor is never opened and a warning is shown instead.
            Instalacja inst1 = inst.ToList().Find(o => o.Numer == "1");
            if (inst1 != null)
            {
                // Opens the editor on the unsaved object. Afterwards Zachowany tells whether the
                // user confirmed it.
                ok.Edytuj(Nowy, false);
                if (ok.Zachowany)
                {
                    Nowy.Save();
                    // Waits through UstawienieCzasowe.Czekaj after the save and before the list is
                    // reloaded.
                    Allemex.Dodatki.BDO.Klasy.Okna.UstawienieCzasowe.Czekaj();
                    this.Odswiez();
                    Dane.Reload();
                }
            }
            else
            {

                Okna.Ostrzezenie(this, "Jedna z instalacji została usunięta. Program nie można otworzyć kartoteki PNS.");
            }

        }
        /// <summary>
        /// Odświeża listę dokumentów
        /// </summary>

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Odswiez();
        }

        /// <summary>
        /// Wyświetla formularz edycji
        /// </summary>
        private void PrzyciskModyfikujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PNS_Okno ok = new PNS_Okno();
            // GetFocusedRow returns null when no data row has focus, and the as-cast also yields
            // null for any row that is not an xPNS. Either way the method returns without opening
            // the editor.
            xPNS Dokument = WidokListy.GetFocusedRow() as xPNS;
            if (Dokument == null) return;
            ok.Edytuj(Dokument, false);
            if (ok.Zachowany)
            {
                // Runs only after a confirmed edit, and shows the processing flow for the document
                // that was just edited.
                Przyciski_WzbogacenieOdpadow.ProcesPrzerobki.WyswietlProcesPrzerobki(null, Dokument);
            }
            // Re-reads the object from the database whether or not the editor saved. This drops
            // any unsaved values the editor left on it before the grid is refreshed.
            Dokument.Reload();
            this.Odswiez();

        }

        private void PrzyciskUsunDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The selected documents, after one question; each is deleted in its own session.
            var wybrane = WidokListy.GetSelectedRows().Select(w => WidokListy.GetRow(w)).OfType<xPNS>().ToList();
            // An empty selection returns without asking. Otherwise the question shows the count,
            // for example "(3)" when three rows are selected, and answering no leaves every
            // document in place.
            if (wybrane.Count == 0 || !Komunikaty.PytanieTakNie("Czy na pewno usunąć zaznaczone dokumenty PNS (" + wybrane.Count + ") ?")) return;
            foreach (xPNS Dokument in wybrane) Dokument.Delete();
            this.Odswiez();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid acts like the Modyfikuj button. The handler ignores the
            // null event arguments.
            PrzyciskModyfikujDokument_ItemClick(sender, null);
        }

        private void MenuDrukuj_Lista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the view as it currently stands, with its grouping, filter and sorting
            // applied.
            WidokListy.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        /// <summary>The receipts of the focused document's equipment (its group and kind) in its target or source warehouse.</summary>
        private void PokazHistorie(Func<xPNS, Magazyn> Magazyn)
        {
            // Does nothing unless the focused row is an xPNS.
            if (!(WidokListy.GetFocusedRow() is xPNS Dokument)) return;
            // The delegate picks the warehouse, target or source, from the document. The window is
            // shown modally with this form as owner and disposed when it closes.
            using (var okno = new WidokOperacjiMagazynowych_Sprzet_Okno(Magazyn(Dokument), Dokument.NazwaSprzetu, Dokument.NumerGrupy, Dokument.NumerRodzaju))
                okno.ShowDialog(this);
        }

        private void MenuWyswietl_HistoriaOperacjiMagazynowych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynDocelowy);
        }

        private void MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynZrodlowy);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the whole grid control, so the export is built by Narzedzia from the grid.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void ListaPNS_Okno_Load(object sender, EventArgs e)
        {
        }

        private void MenuUstawienia_Reset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undoes the user's grouping, column filters and sorting. Column order, widths and
            // visibility are left as they are.
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
        }

        private void ListaPNS_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszZrodlo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The equipment origin picked from the origins list goes on the selected documents.
            var wybrane = WidokListy.GetSelectedRows().Select(w => WidokListy.GetRow(w)).OfType<xPNS>().ToList();
            if (wybrane.Count == 0) return;
            var zrodlo = new ComboBoxEdit();
            // Fills the combo box with the list of origins.
            EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(zrodlo);
            // Preselects the first selected document's current origin. This works because
            // ZrodloPochodzenia stores an item index.
            zrodlo.SelectedIndex = wybrane[0].ZrodloPochodzenia;
            // A null result from the input box, or no item chosen (index -1), leaves every
            // document unchanged.
            if (XtraInputBox.Show(new XtraInputBoxArgs { Owner = this, Caption = "Przypisz źródło", Prompt = "Źródło pochodzenia sprzętu", Editor = zrodlo }) == null || zrodlo.SelectedIndex < 0) return;
            foreach (xPNS Dokument in wybrane)
            {
                // The item's index is what gets stored, so the order of the origin list defines
                // the meaning. For example, picking the third item writes 2 to each selected
                // document.
                Dokument.ZrodloPochodzenia = zrodlo.SelectedIndex;
                // Each document is saved on its own, one at a time.
                Dokument.Save();
            }
            this.Odswiez();
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Config.UstawFlageZaznaczonych works on the view's selection, with Dane and the xPNS
            // type passed along.
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPNS));
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same call as Ustaw flagę, with false as the last argument.
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPNS), false);
        }

        /// <summary>
        /// Tworzy sobie klon dokumentu PW z dnia dzisiejszego.
        /// </summary>
        private void Przycisk_Dodaj_Kopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing unless the focused row is an xMagazynOdpadow_Dokument_Przychod.
            xMagazynOdpadow_Dokument_Przychod p = this.WidokListy.GetFocusedRow() as xMagazynOdpadow_Dokument_Przychod;
            if (p == null) return;
            // Returns silently when Program.ZablokowaneId reports the supplier's Id.
            if (Program.ZablokowaneId(p.KodDostawcy.Id)) return;
            DialogResult d = Okna.Tak(this, "Czy utworzyć dokument podobny do dokumentu numer " + p.Numer + " z dnia dzisiejszego");
            if (d != DialogResult.Yes) return ;
            foreach (xMagazynOdpadow_Dokument_Przychod_Pozycje pos in p.Pozycje)
            {
                xMagazynOdpadow_Pozycje_Wydanie poser = new xMagazynOdpadow_Pozycje_Wydanie(Program.Session);
                // For each position of the source document, a new xMagazynOdpadow_Pozycje_Wydanie
                // is created in Program.Session and filled from that position with
                // RozrachunekZMagazynemSprzetu.Odejmij.
                poser.Uzupelnij(pos, RozrachunekZMagazynemSprzetu.Odejmij);
            }
        }
        /// <summary>
        /// Generuje ręcznie dokument magazynowy - wycofuje sprzęt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xMagazynOdpadow_Dokument_Przychod PW = this.WidokListy.GetFocusedRow() as xMagazynOdpadow_Dokument_Przychod;
            // Only a focused xMagazynOdpadow_Dokument_Przychod row is passed on. Any other row
            // does nothing.
            if (PW == null) return;
            Allemex.Logowanie.ObslugaProcesow.ProcesyWBazie.WykonajUlozenieWDB(PW);
        }
        /// <summary>
        /// Przesyła dokument do BDO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuBDO_Wyslj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xMagazynOdpadow_Dokument_Przychod PW = this.WidokListy.GetFocusedRow() as xMagazynOdpadow_Dokument_Przychod;
            // Same row check as Wycofaj. The document then goes to
            // ProcesyWBazie.WykonajWyjecieZBDO.
            if (PW == null) return;
            Allemex.Logowanie.ObslugaProcesow.ProcesyWBazie.WykonajWyjecieZBDO(PW);
        }

        /// <summary>
        /// Reads the documents again and redraws the list.
        /// </summary>
        public void Odswiez()
        {
            // Reload must come first so the collection holds fresh objects. RefreshDataSource then
            // makes the grid redraw from them.
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The grid and dock controls are child
            // controls, which base.Dispose releases along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bars, grid, columns and editors inside BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs, so no control lays itself out half-configured. It sets
        /// Dane.ObjectType to xPNS, binds Lista to Dane, makes bar2 the main menu and attaches
        /// every click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_HistoriaOperacjiMagazynowych = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Reset = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszZrodlo = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Wyslj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj_Kopia = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaPNS_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaNazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaKartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ListaPNS_KolumnaNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ListaPNS_KolumnaZrodlowaCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaMasaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaPNS_KolumnaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstalacja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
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
                this.PrzyciskWystawDokument,
                this.PrzyciskModyfikujDokument,
                this.PrzyciskUsunDokument,
                this.PrzyciskOdswiez,
                this.barSubItem1,
                this.MenuDrukuj_Lista,
                this.MenuDrukuj_PodgladWydruku,
                this.barCheckItem1,
                this.barButtonItem1,
                this.MenuWyswietl,
                this.MenuWyswietl_HistoriaOperacjiMagazynowych,
                this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuUstawienia,
                this.MenuUstawienia_Reset,
                this.MenuSpecjalne,
                this.MenuSpecjalne_PrzypiszZrodlo,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage,
                this.barSubItem2,
                this.MenuBDO_Wycofaj,
                this.MenuBDO_Wyslj,
                this.Przycisk_Dodaj_Kopia });
            this.PaskiNarzedzi.MainMenu = this.bar2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj_Kopia),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage) });
            this.bar1.Text = "Narzędzia";
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2) });
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu";
            // 
            // PrzyciskWystawDokument
            // 
            this.PrzyciskWystawDokument.Caption = "Wystaw";
            this.PrzyciskWystawDokument.Id = 0;
            this.PrzyciskWystawDokument.Name = "PrzyciskWystawDokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            // 
            // PrzyciskModyfikujDokument
            // 
            this.PrzyciskModyfikujDokument.Caption = "Modyfikuj";
            this.PrzyciskModyfikujDokument.Id = 1;
            this.PrzyciskModyfikujDokument.Name = "PrzyciskModyfikujDokument";
            this.PrzyciskModyfikujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujDokument_ItemClick);
            // 
            // PrzyciskUsunDokument
            // 
            this.PrzyciskUsunDokument.Caption = "Usuń";
            this.PrzyciskUsunDokument.Id = 2;
            this.PrzyciskUsunDokument.Name = "PrzyciskUsunDokument";
            this.PrzyciskUsunDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunDokument_ItemClick);
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 4;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Lista),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Lista
            // 
            this.MenuDrukuj_Lista.Caption = "Lista";
            this.MenuDrukuj_Lista.Id = 5;
            this.MenuDrukuj_Lista.Name = "MenuDrukuj_Lista";
            this.MenuDrukuj_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Lista_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Id = 7;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // MenuWyswietl
            // 
            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.Id = 9;
            this.MenuWyswietl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_HistoriaOperacjiMagazynowych),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy) });
            this.MenuWyswietl.Name = "MenuWyswietl";
            // 
            // MenuWyswietl_HistoriaOperacjiMagazynowych
            // 
            this.MenuWyswietl_HistoriaOperacjiMagazynowych.Caption = "Historia operacji magazynowych";
            this.MenuWyswietl_HistoriaOperacjiMagazynowych.Id = 10;
            this.MenuWyswietl_HistoriaOperacjiMagazynowych.Name = "MenuWyswietl_HistoriaOperacjiMagazynowych";
            this.MenuWyswietl_HistoriaOperacjiMagazynowych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_HistoriaOperacjiMagazynowych_ItemClick);
            // 
            // MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy
            // 
            this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy.Caption = "Historia operacji magazynowych (źródłowy)";
            this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy.Id = 11;
            this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy.Name = "MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy";
            this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_HistoriaOperacjiMagazynowych_Zrodlowy_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 12;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 13;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 14;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 15;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 16;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Reset) });
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Reset
            // 
            this.MenuUstawienia_Reset.Caption = "Resetuj";
            this.MenuUstawienia_Reset.Id = 17;
            this.MenuUstawienia_Reset.Name = "MenuUstawienia_Reset";
            this.MenuUstawienia_Reset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Reset_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 18;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszZrodlo) });
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_PrzypiszZrodlo
            // 
            this.MenuSpecjalne_PrzypiszZrodlo.Caption = "Przypisz źródło";
            this.MenuSpecjalne_PrzypiszZrodlo.Id = 19;
            this.MenuSpecjalne_PrzypiszZrodlo.Name = "MenuSpecjalne_PrzypiszZrodlo";
            this.MenuSpecjalne_PrzypiszZrodlo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszZrodlo_ItemClick);
            // 
            // Przycisk_UstawFlage
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 20;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // 
            // Przycisk_UsunFlage
            // 
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 21;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "BDO";
            this.barSubItem2.Id = 22;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wyslj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj) });
            this.barSubItem2.Name = "barSubItem2";
            // 
            // MenuBDO_Wycofaj
            // 
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.Id = 23;
            this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            // 
            // MenuBDO_Wyslj
            // 
            this.MenuBDO_Wyslj.Caption = "Wyślij";
            this.MenuBDO_Wyslj.Id = 24;
            this.MenuBDO_Wyslj.Name = "MenuBDO_Wyslj";
            this.MenuBDO_Wyslj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslj_ItemClick);
            // 
            // Przycisk_Dodaj_Kopia
            // 
            this.Przycisk_Dodaj_Kopia.Caption = "Kopiuj";
            this.Przycisk_Dodaj_Kopia.Id = 25;
            this.Przycisk_Dodaj_Kopia.Name = "Przycisk_Dodaj_Kopia";
            this.Przycisk_Dodaj_Kopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_Kopia_ItemClick);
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
            this.Dane.ObjectType = typeof(xPNS);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemMemoEdit1,
                this.repositoryItemMemoEdit2,
                this.repositoryItemRichTextEdit1 });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaPNS_KolumnaNumer,
                this.ListaPNS_KolumnaDataWystawienia,
                this.ListaPNS_KolumnaNazwaSprzetu,
                this.ListaPNS_KolumnaKodOdpadu,
                this.ListaPNS_KolumnaKartaEwidencji,
                this.ListaPNS_KolumnaNumerGrupy,
                this.ListaPNS_KolumnaNazwaGrupy,
                this.ListaPNS_KolumnaNumerRodzaju,
                this.ListaPNS_KolumnaNazwaRodzaju,
                this.ListaPNS_KolumnaZrodlowaCenaNetto,
                this.ListaPNS_KolumnaCenaNetto,
                this.ListaPNS_KolumnaMasaSprzetu,
                this.ListaPNS_KolumnaWartoscNetto,
                this.ListaPNS_KolumnaKomentarz,
                this.colJednostka,
                this.colZrodloPochodzenia_Opis,
                this.colInstalacja,
                this.colProces,
                this.colOddzial,
                this.colFlaga,
                this.colBDO_Przeslij,
                this.colBezMagazynu,
                this.gridColumn1,
                this.gridColumn2 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            // 
            // kolumny
            // 
            this.ListaPNS_KolumnaNumer.Name = "ListaPNS_KolumnaNumer";
            this.ListaPNS_KolumnaNumer.Visible = true;
            this.ListaPNS_KolumnaDataWystawienia.Name = "ListaPNS_KolumnaDataWystawienia";
            this.ListaPNS_KolumnaDataWystawienia.Visible = true;
            this.ListaPNS_KolumnaNazwaSprzetu.Name = "ListaPNS_KolumnaNazwaSprzetu";
            this.ListaPNS_KolumnaKodOdpadu.Name = "ListaPNS_KolumnaKodOdpadu";
            this.ListaPNS_KolumnaKartaEwidencji.Name = "ListaPNS_KolumnaKartaEwidencji";
            this.ListaPNS_KolumnaNumerGrupy.Name = "ListaPNS_KolumnaNumerGrupy";
            this.ListaPNS_KolumnaNazwaGrupy.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ListaPNS_KolumnaNazwaGrupy.Name = "ListaPNS_KolumnaNazwaGrupy";
            this.ListaPNS_KolumnaNumerRodzaju.Name = "ListaPNS_KolumnaNumerRodzaju";
            this.ListaPNS_KolumnaNazwaRodzaju.ColumnEdit = this.repositoryItemMemoEdit2;
            this.ListaPNS_KolumnaNazwaRodzaju.Name = "ListaPNS_KolumnaNazwaRodzaju";
            this.ListaPNS_KolumnaZrodlowaCenaNetto.Name = "ListaPNS_KolumnaZrodlowaCenaNetto";
            this.ListaPNS_KolumnaCenaNetto.Name = "ListaPNS_KolumnaCenaNetto";
            this.ListaPNS_KolumnaMasaSprzetu.Name = "ListaPNS_KolumnaMasaSprzetu";
            this.ListaPNS_KolumnaWartoscNetto.Name = "ListaPNS_KolumnaWartoscNetto";
            this.ListaPNS_KolumnaKomentarz.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.ListaPNS_KolumnaKomentarz.Name = "ListaPNS_KolumnaKomentarz";
            this.colJednostka.Name = "colJednostka";
            this.colZrodloPochodzenia_Opis.Name = "colZrodloPochodzenia_Opis";
            this.colInstalacja.Name = "colInstalacja";
            this.colProces.Name = "colProces";
            this.colOddzial.Name = "colOddzial";
            this.colFlaga.Name = "colFlaga";
            this.colBDO_Przeslij.Name = "colBDO_Przeslij";
            this.colBezMagazynu.Name = "colBezMagazynu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            // 
            // ListaPNS_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaPNS_Okno";
            this.Text = "Lista PNS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaPNS_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaPNS_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
