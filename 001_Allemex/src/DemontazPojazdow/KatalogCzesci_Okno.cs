/*
 * Lists part definitions that are not marked deleted, narrowed by the name, brand and model of an
 * optional xModel given by the caller. Every add, edit, delete or import ends by calling
 * PrzyciskOdswiez_ItemClick, which reloads the shared Dane collection and rebinds the grid. The
 * edit window and label printing receive the focused row's Id and work on their own freshly loaded
 * copies, not on the grid object. OK writes the focused row back into xModel, so the same property
 * is both the input filter and the output selection. On closing, the window state and size are
 * written to the user settings file.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using Allemex.DemontazPojazdow.Uslugi;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Allemex.DemontazPojazdow
{
    public class KatalogCzesci_Okno : XtraForm
    {
        private bool Zapisuj;

        public KatalogCzesci_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means no filter. After OK it holds the selected grid object, so the caller cannot
        /// tell a selection from an unchanged filter by a non-null value alone.
        /// </summary>
        public DefinicjaCzesci xModel { get; set; } = null;
        /// <summary>
        /// A blank filter value makes its condition compare the field with itself, which drops that
        /// condition. For example, Nazwa "Drzwi" with an empty Marka and Model filters by name and
        /// the deleted flag alone. The values are read once here, so changing xModel later does not
        /// refilter. This replaces the designer's collection with one on a new unit of work.
        /// </summary>
        private void KatalogCzesci_Okno_Load(object sender, EventArgs e)
        {
            string Nazwa = xModel?.NazwaCzesci ?? string.Empty;
            string Marka = xModel?.Marka ?? string.Empty;
            string Model = xModel?.Model ?? string.Empty;
            Dane = new XPCollection(Slowniki_DataContext.Instancja.UnitOfWork(), typeof(DefinicjaCzesci), CriteriaOperator.FromLambda<DefinicjaCzesci>(p => !p.Usuniete && p.NazwaCzesci == (string.IsNullOrWhiteSpace(Nazwa) ? p.NazwaCzesci : Nazwa) && p.Marka == (string.IsNullOrWhiteSpace(Marka) ? p.Marka : Marka) && p.Model == (string.IsNullOrWhiteSpace(Model) ? p.Model : Model)));
            Lista.DataSource = Dane;
        }

        /// <summary>
        /// Focuses the last row; with no rows the handle becomes -1.
        /// </summary>
        private void KatalogCzesci_Okno_Shown(object sender, EventArgs e)
        {
            WidokListy.FocusedRowHandle = WidokListy.RowCount - 1;
        }

        /// <summary>
        /// Settings are stored under the Form1 keys. Przechowalnia is called before Instancja is
        /// changed, and ZapiszDoPliku comes last so the file receives all three values.
        /// </summary>
        private void KatalogCzesci_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            Uzytkownik_Nastawy.Przechowalnia();
            Uzytkownik_Nastawy.Instancja.Form1 = WindowState;
            Uzytkownik_Nastawy.Instancja.Form1_W = Width;
            Uzytkownik_Nastawy.Instancja.Form1_H = Height;
            Uzytkownik_Nastawy.ZapiszDoPliku();
        }

        #region Obsługa Siatki
        /// <summary>
        /// Reload fetches the current state from the data layer, so changes committed by edit
        /// windows or imports become visible.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
            Lista.DataSource = Dane;
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (KatalogCzesci_Edycja okno = new KatalogCzesci_Edycja())
            {
                // The edit form's xModel, xMarka and xTyp receive the part's NazwaCzesci, Marka
                // and Model, so a new part starts with the current filter values.
                okno.xModel = xModel?.NazwaCzesci;
                okno.xMarka = xModel?.Marka;
                okno.xTyp = xModel?.Model;
                // The dialog result is ignored; the refresh below runs after both save and cancel.
                okno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With an empty collection there is no focused row, and the cast and .Id below would
            // fail.
            if (Dane.Count <= 0)
                return;

            using (KatalogCzesci_Edycja okno = new KatalogCzesci_Edycja())
            {
                // Only the Id is handed over, so the edit window loads and saves its own copy.
                okno.xId = ((Allemex.DemontazPojazdow.DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).Id;
                okno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            // Any result other than Cancel continues with the deletion.
            if (new SzablonObjasnienie(Dialogi.Komunikat_UsunDane(), Dialogi.Komunikat_UsunDane_Opis()).ShowDialog() == DialogResult.Cancel)
                return;

            int id = ((Allemex.DemontazPojazdow.DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).Id;

            // Loads a separate instance by Id in a fresh unit of work, so the deletion does not go
            // through the grid's collection.
            Allemex.DemontazPojazdow.DefinicjaCzesci xWzor = new Allemex.DemontazPojazdow.DefinicjaCzesci(Slowniki_DataContext.Instancja.UnitOfWork());

            xWzor.Zaladuj(id);

            // If the object still reports IsLoading, nothing is deleted and the grid is not
            // refreshed.
            if (xWzor.IsLoading)
                return;

            xWzor.Usun();

            PrzyciskOdswiez_ItemClick(sender, e);
        }
        #endregion

        #region Obsługa okna
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        /// <summary>
        /// Returns without closing when the list is empty. No DialogResult is set, so a modal
        /// caller reads the choice from xModel, not from the result.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            xModel = (DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            this.Close();
        }
        #endregion

        #region Menu wyświetlania i drukowania etykiet
        /// <summary>
        /// The part is loaded by Id and assigned to the default template in the user settings. That
        /// template instance is shared, so its Czesc stays set after the preview closes.
        /// </summary>
        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            int id = ((Allemex.DemontazPojazdow.DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).Id;

            Allemex.DemontazPojazdow.DefinicjaCzesci xCzesc = new Allemex.DemontazPojazdow.DefinicjaCzesci(Slowniki_DataContext.Instancja.UnitOfWork());

            xCzesc.Zaladuj(id);

            DodrukaKatalogiCzesci_Etykieta_Raport xWzor = Uzytkownik_Nastawy.Instancja.DodrukaKatalogiCzesci_Etykiety.DomyslnyWzor;
            xWzor.Czesc = xCzesc;

            DodrukaKatalogiCzesci_Etykieta_Podglad okno = new DodrukaKatalogiCzesci_Etykieta_Podglad();
            try
            {
                okno.xRaport = xWzor;
                okno.ShowDialog();
            }
            finally
            {
                // The preview window is disposed even when ShowDialog throws.
                okno.Dispose();
            }
        }

        /// <summary>
        /// Same loading as the preview, but sends the shared template straight to the print dialog.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            int id = ((Allemex.DemontazPojazdow.DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).Id;

            Allemex.DemontazPojazdow.DefinicjaCzesci xCzesc = new Allemex.DemontazPojazdow.DefinicjaCzesci(Slowniki_DataContext.Instancja.UnitOfWork());

            xCzesc.Zaladuj(id);

            DodrukaKatalogiCzesci_Etykieta_Raport xWzor = Uzytkownik_Nastawy.Instancja.DodrukaKatalogiCzesci_Etykiety.DomyslnyWzor;
            xWzor.Czesc = xCzesc;

            xWzor.PrintDialog();
        }

        private void MenuDrukujEtykiety_Wybrane_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            int id = ((Allemex.DemontazPojazdow.DefinicjaCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).Id;

            // The focused part is loaded here and handed to the labels preview as its selection.
            Allemex.DemontazPojazdow.DefinicjaCzesci xCzesc = new Allemex.DemontazPojazdow.DefinicjaCzesci(Slowniki_DataContext.Instancja.UnitOfWork());

            xCzesc.Zaladuj(id);

            // The labels preview receives a one-element list holding only the focused part.
            DodrukaKatalogiCzesci_Etykiety_Podglad okno = new DodrukaKatalogiCzesci_Etykiety_Podglad();
            try
            {
                okno.xZaznaczone = new List<Allemex.DemontazPojazdow.DefinicjaCzesci> { xCzesc };
                okno.ShowDialog();
            }
            finally
            {
                okno.Dispose();
            }
        }
        #endregion

        #region Import
        /// <summary>
        /// The return in catch still runs the finally block, so the grid is refreshed after both
        /// success and failure. After a success Dane is reloaded twice.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Importuj_WybranaBaza_Okno okno = new Importuj_WybranaBaza_Okno();
                okno.ShowDialog();
                AplikacjaNarzedzia.WykonajZPomiarem(() => { Dane.Reload(); });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message}", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }
            finally
            {
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }

        /// <summary>
        /// Asks for confirmation first; Cancel leaves before anything is imported.
        /// </summary>
        private void MenuImportuj_PlikTekstowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (new SzablonObjasnienie(Dialogi.Komunikat_Ostrzezenie(), "Tej operacji nie da się cofnąć!") {Symbol = Dialogi.Komunikat_Symbol(), Pytanie = "Kontynuować?"}.ShowDialog() == DialogResult.Cancel)
                return;

            try
            {
                // The importer is built with the import window message from Dialogi and runs
                // inside AplikacjaNarzedzia.WykonajZPomiarem.
                xImporter Klient = new xImporter(Dialogi.Komunikat_OknoImportu());
                AplikacjaNarzedzia.WykonajZPomiarem(() => { Klient.ImportukjPliki(); });
                AplikacjaNarzedzia.WykonajZPomiarem(() => { Dane.Reload(); });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message}", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }
            finally
            {
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }

        private void MenuImportuj_KatalogNazw_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each name of the names catalogue (NazwaCzesci) that no part of this catalogue has
                // yet (compared without case) is added as a part of that name.
                AplikacjaNarzedzia.WykonajZPomiarem(() =>
                {
                    // Uses its own unit of work that is disposed at the end. Nothing is written
                    // unless CommitChanges is reached.
                    using (UnitOfWork sesja = Slowniki_DataContext.Instancja.UnitOfWork())
                    {
                        // Existing names are trimmed, with null treated as empty, and compared
                        // ignoring case. Deleted parts are left out, so a name that exists only on
                        // deleted parts gets a new part.
                        HashSet<string> istniejace = new HashSet<string>(new XPCollection<DefinicjaCzesci>(sesja, CriteriaOperator.FromLambda<DefinicjaCzesci>(p => !p.Usuniete)).Select(p => (p.NazwaCzesci ?? "").Trim()), StringComparer.OrdinalIgnoreCase);
                        // HashSet.Add returns false for a name already present, which also skips
                        // repeats within the names catalogue. For example, with "Lusterko"
                        // existing, the entry "lusterko " trims to "lusterko", matches ignoring
                        // case and is skipped. A new part is created in the session and saved by
                        // the commit below.
                        foreach (NazwaCzesci nazwa in NazwaCzesci.GenerujListe(sesja))
                            if (!string.IsNullOrWhiteSpace(nazwa.Nazwa) && istniejace.Add(nazwa.Nazwa.Trim()))
                                new DefinicjaCzesci(sesja) { NazwaCzesci = nazwa.Nazwa.Trim() };
                        sesja.CommitChanges();
                    }
                });
                AplikacjaNarzedzia.WykonajZPomiarem(() => { Dane.Reload(); });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message}", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }
            finally
            {
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Replaces the whole settings instance with defaults and saves it. Closing this window
        /// afterwards writes its current size back into those settings.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Uzytkownik_Nastawy.Instancja = new Uzytkownik_Nastawy().PrzywrocDomyslne();
            Uzytkownik_Nastawy.ZapiszDoPliku();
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
        /// Builds the toolbar with nested print, label, import and settings menus, and one
        /// read-only grid bound to Dane. The Cancel button doubles as the form's CancelButton, so
        /// Escape closes the window. Load, Shown and FormClosing are wired at the end.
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
            PrzyciskPodgladWydruku = new BarButtonItem();
            PrzyciskDrukuj = new BarButtonItem();
            MenuImportuj = new BarSubItem();
            MenuImportuj_WybranaBaza = new BarButtonItem();
            MenuImportuj_PlikTekstowy = new BarButtonItem();
            MenuImportuj_KatalogNazw = new BarButtonItem();
            barSubItem1 = new BarSubItem();
            MenuDrukujEtykiety_Wybrane = new BarButtonItem();
            MenuUstawienia = new BarSubItem();
            MenuUstawienia_Resetuj = new BarButtonItem();
            barSubItem2 = new BarSubItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Dane = new XPCollection(components);
            Lista = new GridControl();
            WidokListy = new GridView();
            KatalogCzesci_KolumnaNazwa = new GridColumn();
            KatalogCzesci_KolumnaRodzaj = new GridColumn();
            KatalogCzesci_KolumnaMarka = new GridColumn();
            KatalogCzesci_KolumnaModel = new GridColumn();
            colPolozenie = new GridColumn();
            colKodKreskowy = new GridColumn();
            colZapotrzebowanie = new GridColumn();
            colZapotrzebowanie_Ilosc = new GridColumn();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            layoutControlItem2 = new LayoutControlItem();
            Kontener_Opis = new SimpleLabelItem();
            Kontener_Pusty = new EmptySpaceItem();
            Konter_PrzyciskOK = new LayoutControlItem();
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
            PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskPodgladWydruku, PrzyciskDrukuj, MenuImportuj, MenuImportuj_WybranaBaza, MenuImportuj_PlikTekstowy, MenuImportuj_KatalogNazw, barSubItem1, MenuDrukujEtykiety_Wybrane, MenuUstawienia, MenuUstawienia_Resetuj, barSubItem2 });

            // bar1
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskOdswiez), new LinkPersistInfo(PrzyciskDodaj), new LinkPersistInfo(PrzyciskModyfikuj), new LinkPersistInfo(PrzyciskUsun), new LinkPersistInfo(barSubItem2), new LinkPersistInfo(MenuImportuj), new LinkPersistInfo(MenuUstawienia) });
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

            // barSubItem2
            barSubItem2.Caption = "Wydruk";
            barSubItem2.Name = "barSubItem2";
            barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskPodgladWydruku), new LinkPersistInfo(PrzyciskDrukuj), new LinkPersistInfo(barSubItem1) });

            // PrzyciskPodgladWydruku
            PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            PrzyciskPodgladWydruku.ItemClick += new ItemClickEventHandler(PrzyciskPodgladWydruku_ItemClick);

            // PrzyciskDrukuj
            PrzyciskDrukuj.Caption = "Drukuj";
            PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            PrzyciskDrukuj.ItemClick += new ItemClickEventHandler(PrzyciskDrukuj_ItemClick);

            // barSubItem1
            barSubItem1.Caption = "Etykiety";
            barSubItem1.Name = "barSubItem1";
            barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuDrukujEtykiety_Wybrane) });

            // MenuDrukujEtykiety_Wybrane
            MenuDrukujEtykiety_Wybrane.Caption = "Drukuj wybrane";
            MenuDrukujEtykiety_Wybrane.Name = "MenuDrukujEtykiety_Wybrane";
            MenuDrukujEtykiety_Wybrane.ItemClick += new ItemClickEventHandler(MenuDrukujEtykiety_Wybrane_ItemClick);

            // MenuImportuj
            MenuImportuj.Caption = "Importuj";
            MenuImportuj.Name = "MenuImportuj";
            MenuImportuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuImportuj_WybranaBaza), new LinkPersistInfo(MenuImportuj_PlikTekstowy), new LinkPersistInfo(MenuImportuj_KatalogNazw) });

            // MenuImportuj_WybranaBaza
            MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            MenuImportuj_WybranaBaza.ItemClick += new ItemClickEventHandler(MenuImportuj_WybranaBaza_ItemClick);

            // MenuImportuj_PlikTekstowy
            MenuImportuj_PlikTekstowy.Caption = "Z pliku tekstowego";
            MenuImportuj_PlikTekstowy.Name = "MenuImportuj_PlikTekstowy";
            MenuImportuj_PlikTekstowy.ItemClick += new ItemClickEventHandler(MenuImportuj_PlikTekstowy_ItemClick);

            // MenuImportuj_KatalogNazw
            MenuImportuj_KatalogNazw.Caption = "Z katalogu nazw";
            MenuImportuj_KatalogNazw.Name = "MenuImportuj_KatalogNazw";
            MenuImportuj_KatalogNazw.ItemClick += new ItemClickEventHandler(MenuImportuj_KatalogNazw_ItemClick);

            // MenuUstawienia
            MenuUstawienia.Caption = "Ustawienia";
            MenuUstawienia.Name = "MenuUstawienia";
            MenuUstawienia.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuUstawienia_Resetuj) });

            // MenuUstawienia_Resetuj
            MenuUstawienia_Resetuj.Caption = "Przywróć domyślne";
            MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            MenuUstawienia_Resetuj.ItemClick += new ItemClickEventHandler(MenuUstawienia_Resetuj_ItemClick);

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
            Dane.ObjectType = typeof(DefinicjaCzesci);

            // Lista
            Lista.DataSource = Dane;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

            // WidokListy
            WidokListy.GridControl = Lista;
            WidokListy.Columns.AddRange(new GridColumn[] { KatalogCzesci_KolumnaNazwa, KatalogCzesci_KolumnaRodzaj, KatalogCzesci_KolumnaMarka, KatalogCzesci_KolumnaModel, colPolozenie, colKodKreskowy, colZapotrzebowanie, colZapotrzebowanie_Ilosc });
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += new EventHandler(WidokListy_DoubleClick);
            KatalogCzesci_KolumnaNazwa.Caption = "Nazwa";
            KatalogCzesci_KolumnaNazwa.FieldName = "NazwaCzesci";
            KatalogCzesci_KolumnaNazwa.Visible = true;
            KatalogCzesci_KolumnaNazwa.VisibleIndex = 0;
            KatalogCzesci_KolumnaRodzaj.Caption = "Rodzaj";
            KatalogCzesci_KolumnaRodzaj.FieldName = "RodzajCzesci";
            KatalogCzesci_KolumnaRodzaj.Visible = true;
            KatalogCzesci_KolumnaRodzaj.VisibleIndex = 1;
            KatalogCzesci_KolumnaMarka.Caption = "Marka";
            KatalogCzesci_KolumnaMarka.FieldName = "Marka";
            KatalogCzesci_KolumnaMarka.Visible = true;
            KatalogCzesci_KolumnaMarka.VisibleIndex = 2;
            KatalogCzesci_KolumnaModel.Caption = "Model";
            KatalogCzesci_KolumnaModel.FieldName = "Model";
            KatalogCzesci_KolumnaModel.Visible = true;
            KatalogCzesci_KolumnaModel.VisibleIndex = 3;
            colPolozenie.Caption = "Położenie";
            colPolozenie.FieldName = "Polozenie";
            colPolozenie.Visible = true;
            colPolozenie.VisibleIndex = 4;
            colKodKreskowy.Caption = "Kod kreskowy";
            colKodKreskowy.FieldName = "KodKreskowy";
            colKodKreskowy.Visible = true;
            colKodKreskowy.VisibleIndex = 5;
            colZapotrzebowanie.Caption = "Zapotrzebowanie";
            colZapotrzebowanie.FieldName = "Zapotrzebowanie";
            colZapotrzebowanie.Visible = true;
            colZapotrzebowanie.VisibleIndex = 6;
            colZapotrzebowanie_Ilosc.Caption = "Ilość";
            colZapotrzebowanie_Ilosc.FieldName = "Zapotrzebowanie_Ilosc";
            colZapotrzebowanie_Ilosc.Visible = true;
            colZapotrzebowanie_Ilosc.VisibleIndex = 7;

            // PrzyciskOK
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);

            // PrzyciskAnuluj
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";

            // layoutControl1
            layoutControl1.Controls.Add(Lista);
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
            layoutControlGroup1.AddItem(Kontener_Opis, layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            layoutControlGroup1.AddItem(Kontener_Pusty, Kontener_Opis, DevExpress.XtraLayout.Utils.InsertType.Right);
            Konter_PrzyciskOK.Control = PrzyciskOK;
            Konter_PrzyciskOK.TextVisible = false;
            layoutControlGroup1.AddItem(Konter_PrzyciskOK, Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            Kontener_PrzyciskAnuluj.Control = PrzyciskAnuluj;
            Kontener_PrzyciskAnuluj.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_PrzyciskAnuluj, Konter_PrzyciskOK, DevExpress.XtraLayout.Utils.InsertType.Right);

            // KatalogCzesci_Okno
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KatalogCzesci_Okno";
            Text = "Katalog części";
            FormClosing += new FormClosingEventHandler(KatalogCzesci_Okno_FormClosing);
            Load += new EventHandler(KatalogCzesci_Okno_Load);
            Shown += new EventHandler(KatalogCzesci_Okno_Shown);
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
        /// <summary>
        /// Public, unlike the other controls, so outside code can reach the grid view.
        /// </summary>
        public GridView WidokListy;
        private GridColumn KatalogCzesci_KolumnaNazwa;
        private GridColumn KatalogCzesci_KolumnaRodzaj;
        private GridColumn KatalogCzesci_KolumnaMarka;
        private GridColumn KatalogCzesci_KolumnaModel;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private LayoutControlItem Konter_PrzyciskOK;
        private LayoutControlItem Kontener_PrzyciskAnuluj;
        private LayoutControlItem layoutControlItem2;
        private BarButtonItem PrzyciskPodgladWydruku;
        private BarButtonItem PrzyciskDrukuj;
        private BarSubItem MenuImportuj;
        private BarButtonItem MenuImportuj_WybranaBaza;
        private BarButtonItem MenuImportuj_PlikTekstowy;
        private SimpleLabelItem Kontener_Opis;
        /// <summary>
        /// Replaced in KatalogCzesci_Okno_Load by a filtered collection; every handler uses the
        /// replacement.
        /// </summary>
        private XPCollection Dane;
        private GridColumn colPolozenie;
        private GridColumn colKodKreskowy;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukujEtykiety_Wybrane;
        private BarSubItem MenuUstawienia;
        private BarButtonItem MenuUstawienia_Resetuj;
        private BarButtonItem MenuImportuj_KatalogNazw;
        private BarSubItem barSubItem2;
        private GridColumn colZapotrzebowanie;
        private GridColumn colZapotrzebowanie_Ilosc;
    }
}
