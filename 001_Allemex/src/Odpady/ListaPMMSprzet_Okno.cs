/*
 * Lists xPMMSprzet documents, each with a source and a target warehouse, and lets the user issue,
 * edit, delete and print them, apply or withdraw their stock effect, and open a warehouse's
 * receipt history. Issuing and editing open PMMSprzet_Okno on a document held in a new UnitOfWork
 * over Dane's data layer, apart from Dane's own session. Batch actions and deletion work on the
 * objects in Dane's session and end with a single CommitTransaction. Actions that change documents
 * finish by reloading Dane through PrzyciskOdswiez_ItemClick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public class ListaPMMSprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        // ---------- INTERFEJS KLASY -------------------------------------------
        public ListaPMMSprzet_Okno()
        {
            InitializeComponent();
            WidokListy.Appearance.FocusedRow.BackColor = Color.FromArgb(181, 216, 181);
            WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            WidokListy.OptionsSelection.EnableAppearanceFocusedRow = true;

            
        }
        //-------------------------------------------------------------------------
        public void WystawDokument()
        {
            // The lambda builds the document inside the unit of work that Edytuj creates, so the
            // new object belongs to that session.
            Edytuj(sesja => new xPMMSprzet(sesja) { DataWystawienia = DateTime.Today });
        }

        private void ModyfikujDokument()
        {
            // The focused document is fetched again by Id in the new unit of work, so the edit
            // works on a separate instance rather than the one held by Dane.
            if (WidokListy.GetFocusedRow() is xPMMSprzet xDokument)
                Edytuj(sesja => sesja.GetObjectByKey<xPMMSprzet>(xDokument.Id));
        }

        /// <summary>The document in its window, in a unit of work of its own; the list is read again after.</summary>
        private void Edytuj(Func<UnitOfWork, xPMMSprzet> Dokument)
        {
            // Nothing is committed in this method, so whether changes are stored depends on what
            // the edit window does with the unit of work.
            var sesja = new UnitOfWork(Dane.Session.DataLayer);
            using (var okno = new PMMSprzet_Okno { xModel = Dokument(sesja) })
                okno.ShowDialog(this);
            // The list is read again however the dialog ended.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>Runs the change on each selected document and stores them; failures are told together, the list is read again.</summary>
        private void DlaZaznaczonych(Func<xPMMSprzet, Allemex.Dodatki.ViewModel.Blad_ViewModel> Zmiana)
        {
            var bledy = new List<string>();
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xPMMSprzet xDokument)
                {
                    // A failed change is not saved and its message is collected: three selected
                    // documents with one failure give two saves and one message.
                    var wynik = Zmiana(xDokument);
                    if (!wynik.Powodzenie) bledy.Add(wynik.Komunikat);
                    else xDokument.Save();
                }
            // One CommitTransaction covers the whole batch, after all changes, even when some
            // failed.
            Dane.Session.CommitTransaction();
            PrzyciskOdswiez_ItemClick(null, null);
            // Messages are joined one per line and shown after the reload, so the grid already
            // reflects the successful changes.
            if (bledy.Count > 0) Komunikaty.Blad(string.Join(Environment.NewLine, bledy));
        }

        /// <summary>The receipts of the focused shift's source or target warehouse, with what was issued from them.</summary>
        private void PokazHistorie(Func<xPMMSprzet, Magazyn> Magazyn)
        {
            // The selector picks the source or the target warehouse; with no focused document, or
            // no warehouse set on it, nothing opens.
            Magazyn magazyn = WidokListy.GetFocusedRow() is xPMMSprzet wybrany ? Magazyn(wybrany) : null;
            if (magazyn == null) return;
            using (var okno = new Allemex.Dodatki.OknoOperacjeMagazynoweSprzet { Text = "Historia magazynu " + magazyn.NazwaMagazynu, id_magazynu = magazyn.Id })
            {
                // Receipts are matched on IdMagazynu equal to the warehouse's Id, read in Dane's
                // session.
                okno.DodajDane(Dane.Session, new XPCollection<Allemex.Dodatki.MagazynSprzet_Przyjecie>(Dane.Session, new DevExpress.Data.Filtering.BinaryOperator("IdMagazynu", magazyn.Id)));
                okno.ShowDialog(this);
            }
        }

      //-------------------------------------------------------------------------

        private void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WystawDokument();
        }

       

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Neither argument is used, which is why other methods call this with nulls.
            Dane.Reload();
        }

        /// <summary>After a confirmation the selected documents are deleted with their lines and their stock effect.</summary>
        private void PrzyciskUsunDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens with an empty selection or when the question is not answered yes.
            if (WidokListy.GetSelectedRows().Length == 0 || !okDialog.Okno_PytanieTak("USUNĄĆ DOKUMENTY ?", "Czy na pewno usunąć wybrane dokumenty ?")) return;
            // The rows become a list before anything is deleted, so deletions do not change the
            // sequence being walked; OfType drops rows that are not documents.
            foreach (xPMMSprzet xDokument in WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<xPMMSprzet>().ToList())
            {
                // The stock effect is withdrawn first, while the document and its lines still
                // exist; then the lines are deleted, then the document.
                xDokument.WycofajSkutekMagazynowy();
                Dane.Session.Delete(xDokument.Pozycje.ToList());
                xDokument.Delete();
            }
            // One commit covers all deleted documents.
            Dane.Session.CommitTransaction();
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskModyfikujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ModyfikujDokument();
        }

       
        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujDokument();
        }

   
        /// <summary>
        /// Does nothing when no document is focused.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xPMMSprzet)?.Drukuj(false, "");
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as xPMMSprzet)?.Drukuj(true, "");
        }
        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Only the mass column uses its own rule. When both values parse as int they compare
            // as numbers, so 9 sorts before 10, where text order would put "10" first. When either
            // value fails to parse, for example 2.5 or a null value, the catch compares the raw
            // values with Comparer.Default instead.
            if (e.Column.Equals(KolumnaMasaSprzetu))
            {
                // Handled makes the grid use e.Result instead of its own comparison.
                e.Handled = true;
                try
                {
                    int dec1 = int.Parse(e.Value1.ToString());
                    int dec2 = int.Parse(e.Value2.ToString());
                    e.Result = Comparer.Default.Compare(dec1, dec2);
                }
                catch
                {
                    e.Result = Comparer.Default.Compare(e.Value1, e.Value2);
                }
            }
        }

        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Withdrawal always reports success, so every selected document is saved.
            DlaZaznaczonych(d => { d.WycofajSkutekMagazynowy(); return new Allemex.Dodatki.ViewModel.Blad_ViewModel(true, ""); });
        }

        private void MenuWidok_HistoriaZrodlowego_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynZrodlowy);
        }

        private void MenuWidok_HistoriaDocelowego_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PokazHistorie(d => d.MagazynDocelowy);
        }

        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Here each document's own result decides: failed ones are reported and not saved.
            DlaZaznaczonych(d => d.WywolajSkutekMagazynowy());
        }

        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        //-------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Mass column, with SortMode Custom, so its order comes from WidokListy_CustomColumnSort.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaMasaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// The XPO collection of xPMMSprzet behind the grid; its session's data layer also backs
        /// the units of work used for editing.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_HistoriaZrodlowego;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_HistoriaDocelowego;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;
        /// <summary>
        /// Popup menu holding the two warehouse-history items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;

        /// <summary>
        /// The components container holds the bar manager, the popup menu and Dane, so they are
        /// disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the Wydruk, Eksportuj, Widok and Specjalne submenus and the grid
        /// bound to Dane with eight columns, and turns on custom sorting for the mass column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_HistoriaZrodlowego = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_HistoriaDocelowego = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaMasaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components) { ObjectType = typeof(xPMMSprzet) };
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskWystawDokument, this.PrzyciskModyfikujDokument, this.PrzyciskUsunDokument, this.PrzyciskOdswiez,
                this.PrzyciskDrukuj, this.PrzyciskPodgladWydruku, this.barSubItem1, this.MenuEksportuj, this.MenuSpecjalne,
                this.MenuSpecjalne_SkutekMagazynowy_Odwolaj, this.MenuSpecjalne_SkutekMagazynowy_Wywolaj, this.MenuWidok,
                this.MenuWidok_HistoriaZrodlowego, this.MenuWidok_HistoriaDocelowego });
            this.PaskiNarzedzi.MaxItemId = 14;
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne) });
            this.bar1.Text = "Narzędzia";
            // przyciski
            this.PrzyciskWystawDokument.Caption = "Wystaw dokument";
            this.PrzyciskWystawDokument.Id = 0;
            this.PrzyciskWystawDokument.Name = "PrzyciskWystawDokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            this.PrzyciskModyfikujDokument.Caption = "Modyfikuj dokument";
            this.PrzyciskModyfikujDokument.Id = 1;
            this.PrzyciskModyfikujDokument.Name = "PrzyciskModyfikujDokument";
            this.PrzyciskModyfikujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujDokument_ItemClick);
            this.PrzyciskUsunDokument.Caption = "Usuń dokument";
            this.PrzyciskUsunDokument.Id = 2;
            this.PrzyciskUsunDokument.Name = "PrzyciskUsunDokument";
            this.PrzyciskUsunDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunDokument_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.barSubItem1.Caption = "Wydruk";
            this.barSubItem1.Id = 4;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj) });
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Id = 5;
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Id = 6;
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 8;
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj) });
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Caption = "Odwołaj skutek magazynowy";
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Id = 9;
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.Name = "MenuSpecjalne_SkutekMagazynowy_Odwolaj";
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick);
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Caption = "Wywołaj skutek magazynowy";
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Id = 10;
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Name = "MenuSpecjalne_SkutekMagazynowy_Wywolaj";
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick);
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 11;
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_HistoriaZrodlowego),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_HistoriaDocelowego) });
            this.MenuWidok_HistoriaZrodlowego.Caption = "Historia źródłowego";
            this.MenuWidok_HistoriaZrodlowego.Id = 12;
            this.MenuWidok_HistoriaZrodlowego.Name = "MenuWidok_HistoriaZrodlowego";
            this.MenuWidok_HistoriaZrodlowego.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_HistoriaZrodlowego_ItemClick);
            this.MenuWidok_HistoriaDocelowego.Caption = "Historia docelowego";
            this.MenuWidok_HistoriaDocelowego.Id = 13;
            this.MenuWidok_HistoriaDocelowego.Name = "MenuWidok_HistoriaDocelowego";
            this.MenuWidok_HistoriaDocelowego.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_HistoriaDocelowego_ItemClick);
            // MenuKontekstowe
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_HistoriaZrodlowego),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_HistoriaDocelowego) });
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            // dock controls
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
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.KolumnaNumer, this.KolumnaDataWystawienia, this.gridColumn1, this.gridColumn2,
                this.KolumnaMasaSprzetu, this.gridColumn4, this.colKomentarz, this.colBezMagazynu });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
            // kolumny
            this.KolumnaNumer.Caption = "Numer";
            this.KolumnaNumer.FieldName = "Numer";
            this.KolumnaNumer.Name = "KolumnaNumer";
            this.KolumnaNumer.Visible = true;
            this.KolumnaNumer.VisibleIndex = 0;
            this.KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.KolumnaDataWystawienia.Name = "KolumnaDataWystawienia";
            this.KolumnaDataWystawienia.Visible = true;
            this.KolumnaDataWystawienia.VisibleIndex = 1;
            this.gridColumn1.Caption = "Magazyn źródłowy";
            this.gridColumn1.FieldName = "MagazynZrodlowy.NazwaMagazynu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn2.Caption = "Magazyn docelowy";
            this.gridColumn2.FieldName = "MagazynDocelowy.NazwaMagazynu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.KolumnaMasaSprzetu.Caption = "Masa sprzętu";
            this.KolumnaMasaSprzetu.FieldName = "Masa";
            this.KolumnaMasaSprzetu.Name = "KolumnaMasaSprzetu";
            this.KolumnaMasaSprzetu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.KolumnaMasaSprzetu.Visible = true;
            this.KolumnaMasaSprzetu.VisibleIndex = 4;
            this.gridColumn4.Caption = "Wartość netto";
            this.gridColumn4.FieldName = "WartoscNetto";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 6;
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colBezMagazynu.Name = "colBezMagazynu";
            this.colBezMagazynu.Visible = true;
            this.colBezMagazynu.VisibleIndex = 7;
            // ListaPMMSprzet_Okno
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaPMMSprzet_Okno";
            this.Text = "PMM - sprzęt";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS0168
