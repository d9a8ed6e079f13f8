/*
 * Builds a usage report for one selected decision, with one row per waste code and process, and
 * shows it in a read-only grid that can be printed, filtered and have its columns renamed.
 * UtworzRaport reads the decision id from the Dec toolbar editor and loads the decision's
 * positions from the database. It merges them through Znajdz into PozycjaRaportu rows keyed by
 * waste code and process name, binds the list to Lista, and then calls
 * SprawdzPrzekroczeniePoziomow to set each row's flag. Raport is the shared state: it is null
 * until the first build, and each build replaces it. The Wyświetl items only change the grid's
 * filter string, and the column header menu passes the clicked column through WybranaKolumna to
 * the rename handler.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Allemex.Odpady;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class Raport_WykorzystanieIlosciZDecyzji : XtraForm
    {
        bool ZapiszUstawieniaListy = false;
        /// <summary>
        /// Column whose header was last right-clicked. WidokListy_PopupMenuShowing sets it and the
        /// rename handler reads it. It is never cleared, so a later rename through another route
        /// still targets that column.
        /// </summary>
        private GridColumn WybranaKolumna;
        /// <summary>
        /// Rows of the last report and the grid's data source. SprawdzPrzekroczeniePoziomow
        /// iterates it, so that method may run only after UtworzRaport has assigned it.
        /// </summary>
        public List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components = null;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BarEditItem Dec;
        private RepositoryItemComboBox cmb_Decyzja;
        private BarButtonItem Przycisk_UtworzRaport;
        private BarSubItem barSubItem1;
        private BarSubItem MenuEksportuj;
        private GridControl Lista;
        private GridView WidokListy;
        private RepositoryItemSpinEdit cmb_Rok;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private LayoutControl layoutControl1;
        private TextEdit WybranaDecyzja;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private GridColumn gridColumn11;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem Specjalne_PrzywrocDomyslneUstawieniaWidokuListy;
        private ToggleSwitch Przelacznik;
        private SpinEdit PoziomProcentowy;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private BarEditItem barEditItem1;
        private RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private BarCheckItem barCheckItem1;
        private BarEditItem barEditItem2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private EmptySpaceItem emptySpaceItem1;
        private BarSubItem MenuWyswietl;
        private BarButtonItem MenuWyswietl_PrzekraczajaceWytwarzanie;
        private BarButtonItem MenuWyswietl_PrzekraczajaceOdzysk;
        private BarButtonItem MenuWyswietl_PrzekraczajaceUnieszkodliwianie;
        private BarButtonItem MenuWyswietl_PrzekraczajaceDowolne;
        private BarButtonItem MenuWyswietl_WszystkiePozycje;
        private PopupMenu MenuKontekstowe;
        private BarButtonItem PrzyciskZmienNazweWybranejKolumny;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;

        public Raport_WykorzystanieIlosciZDecyzji()
        {
            InitializeComponent();
        }

        private void Raport_WykorzystanieIlosciZDecyzji_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Linear search for an existing row to merge into. A recovery lookup compares only
        /// Odzysk_Metoda and a disposal lookup compares only Unieszkodliwianie_Metoda, so a
        /// recovery row is not matched by a disposal method of the same name. Returns null when
        /// nothing matches, and the caller then creates the row.
        /// </summary>
        PozycjaRaportu Znajdz(string KodOdpadu, string Metoda, bool Odzysk)
        {
            foreach (PozycjaRaportu p in Raport)
            {
                if (p.KodOdpadu == KodOdpadu && ((p.Odzysk_Metoda == Metoda && Odzysk) || (p.Unieszkodliwianie_Metoda == Metoda && !Odzysk)))
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds Raport from scratch for the decision chosen in Dec. Each Typ 1 position adds
        /// its mass to a recovery row and each Typ 4 position adds its mass to a disposal row,
        /// while the collection level is added to whichever row the position touched.
        /// </summary>
        public void UtworzRaport()
        {
            Raport = new List<PozycjaRaportu>();
            long IdDecyzji;
            // A null or non-numeric EditValue fails the parse and leaves IdDecyzji at 0, so the
            // queries below run with IdRekordu = 0.
            long.TryParse(Convert.ToString(Dec.EditValue), out IdDecyzji);
            // Codes come only from positions whose Typ is neither 2 nor 3, whose code is
            // non-empty, and whose site row has an O in Typy.
            List<string> KodyOdpadow = OperacjeNaBazie.WyszukajListe<string>(new OperacjaSQL("SELECT DISTINCT KodOdpadu FROM PozycjeDecyzji WHERE Typ <> 3 AND Typ <> 2 AND KodOdpadu NOT NULL AND KodOdpadu <> '' AND PozycjaWitrynaId IN (SELECT RowID FROM Witryna Where Typy Like '%O%') AND IdRekordu = " + Convert.ToString(IdDecyzji)));
            // When the lookup returns null, no rows are built, but the empty list is still bound
            // and checked below.
            if (KodyOdpadow != null)
            {
                foreach (string Kod in KodyOdpadow)
                {
                    // Bierzemy wszystkie pozycje z danym Kodem Odpadu
                    List<Allemex.Odpady.PozycjaDecyzji> Pozycje = OperacjeNaBazie.WyszukajListe<Allemex.Odpady.PozycjaDecyzji>(new OperacjaSQL("SELECT RowID, KodOdpadu, Typ, Ilosc, Jedn, Proces FROM PozycjeDecyzji WHERE KodOdpadu = '" + Kod.Replace("'", "''") + "' AND IdRekordu = " + Convert.ToString(IdDecyzji) + " AND Typ <> 3 AND PozycjaWitrynaId IN (SELECT RowID FROM Witryna Where Typy Like '%O%')"));
                    // This second query excludes only Typ 3, so Typ 2 positions can arrive here.
                    // They match neither branch, leave NowaPozycja null, and add no collection
                    // level.
                    foreach (Allemex.Odpady.PozycjaDecyzji poz in Pozycje)
                    {
                        PozycjaRaportu NowaPozycja = null;
                        // Stays 0 for any unit other than Mg, kg or t. Such a position still
                        // creates or updates a row and appends its process with 0Mg.
                        decimal Masa1Mg = 0;

                        // Z powodu zaokrągleń, żeby wartość nie wyszła np.: 99.99999 zaokrąglamy masę w decyzji do 3 miejsc po przecinku
                        // Potem od razu robimy zaokrąglenie tej liczby do 5 miejsc po przecinku
                        poz.Ilosc = Math.Round(Convert.ToDecimal(poz.Ilosc), 3);
                        if (poz.Jedn == "Mg")
                        {
                            Masa1Mg = Math.Round(Convert.ToDecimal(poz.Ilosc), 5);
                        }
                        else if (poz.Jedn == "kg" || poz.Jedn == "t")
                        {
                            // For kg and t the mass in Mg comes from the database helper for this
                            // position's RowID, not from Ilosc.
                            Masa1Mg = Math.Round(Convert.ToDecimal(OperacjeNaBazie.WyliczMasPozycjiDecyzji(poz.RowID)), 5);
                        }

                        if (poz.Typ == 1)
                        {
                            // Positions with the same code and process name share one row.
                            // Example: two Typ 1 positions of process P with 2 Mg and 3 Mg give a
                            // single row with Odzysk 5 and Odzysk_Metoda_Decyzja "P/2Mg; P/3Mg; ".
                            NowaPozycja = Znajdz(poz.KodOdpadu, Decyzja.NazwaProcesu(poz.Proces), true);
                            if (NowaPozycja == null)
                            {
                                NowaPozycja = new PozycjaRaportu();
                                Raport.Add(NowaPozycja);
                            }

                            NowaPozycja.KodOdpadu = poz.KodOdpadu;
                            // Appending works on a new row because concatenating a null string
                            // yields "". The mass is formatted with the current culture's number
                            // format.
                            NowaPozycja.Odzysk_Metoda_Decyzja = NowaPozycja.Odzysk_Metoda_Decyzja + poz.Proces + "/" + Convert.ToString(Masa1Mg) + "Mg; ";
                            NowaPozycja.Odzysk_Metoda = Decyzja.NazwaProcesu(poz.Proces);
                            NowaPozycja.Odzysk = NowaPozycja.Odzysk + Masa1Mg;
                            if (poz.KodOdpadu != null)
                            {
                                // The waste name is looked up again for every position and
                                // overwrites the previous value. A code missing from the Odpady
                                // table gets whatever WyszukajTekst returns in that case.
                                NowaPozycja.RodzajOdpadu = Funkcje.OperacjeSQLite.WyszukajTekst(OperatorDane.BazaOdpadow, new OperacjaSQL("SELECT NAZWA FROM Odpady WHERE KOD ='" + poz.KodOdpadu.Replace("'", "''") + "'"), null);
                            }
                        }

                        else if (poz.Typ == 4)
                        {
                            // Same merge as the recovery branch, but keyed on the disposal method,
                            // so recovery and disposal amounts of one code go into separate rows.
                            NowaPozycja = Znajdz(poz.KodOdpadu, Decyzja.NazwaProcesu(poz.Proces), false);
                            if (NowaPozycja == null)
                            {
                                NowaPozycja = new PozycjaRaportu();
                                Raport.Add(NowaPozycja);
                            }

                            NowaPozycja.KodOdpadu = poz.KodOdpadu;
                            NowaPozycja.Unieszkodliwianie_Metoda_Decyzja = NowaPozycja.Unieszkodliwianie_Metoda_Decyzja + poz.Proces + "/" + Convert.ToString(Masa1Mg) + "Mg; ";
                            NowaPozycja.Unieszkodliwianie_Metoda = Decyzja.NazwaProcesu(poz.Proces);
                            NowaPozycja.Unieszkodliwianie = NowaPozycja.Unieszkodliwianie + Masa1Mg;
                            if (poz.KodOdpadu != null)
                            {
                                NowaPozycja.RodzajOdpadu = Funkcje.OperacjeSQLite.WyszukajTekst(OperatorDane.BazaOdpadow, new OperacjaSQL("SELECT NAZWA FROM Odpady WHERE KOD = '" + poz.KodOdpadu.Replace("'", "''") + "'"), null);
                            }
                        }

                        // The collection level is summed over every position merged into the row,
                        // not only the first one.
                        if (NowaPozycja != null)
                        {
                            decimal zb = OperacjeNaBazie.WyliczZbieraniePoziomDecyzji(Convert.ToInt32(poz.RowID));
                            NowaPozycja.Zbieranie = NowaPozycja.Zbieranie + zb;
                        }
                    }
                }
            }

            // Binding a new list object each time makes the grid show the fresh rows rather than
            // the previous report.
            Lista.DataSource = Raport;
            // Flags are set after binding and depend on the Zbieranie, Odzysk and
            // Unieszkodliwianie totals that are complete only once the loops above have finished.
            SprawdzPrzekroczeniePoziomow();
        }

        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Shows the decision number for the chosen RowID in the read-only WybranaDecyzja box.
        /// Separate placeholders distinguish a decision with an empty number from no decision at
        /// all.
        /// </summary>
        private void Dec_EditValueChanged(object sender, EventArgs e)
        {
            if (Dec.EditValue != null)
            {
                WybranaDecyzja.Text = Converter.ConvertToString(OperacjeNaBazie.WyszukajWartoscPolaTabeli("Decyzje", "NrDecyzji", "RowID", Dec.EditValue), null);
                if (string.IsNullOrEmpty(WybranaDecyzja.Text))
                {
                    WybranaDecyzja.Text = "<Pusty numer decyzji>";
                }
            }
            else
            {
                WybranaDecyzja.Text = "<Nie wybrano decyzji>";
            }
        }

        private void Raport_WykorzystanieIlosciZDecyzji_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Restores the stored default layout of the grid view and then clears any filter set from
        /// the Wyświetl menu.
        /// </summary>
        private void Specjalne_PrzywrocDomyslneUstawieniaWidokuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Odpady.Konfiguracja.Resetuj(WidokListy);
            WidokListy.ActiveFilterString = "";
        }

        private void Przelacznik_Toggled(object sender, EventArgs e)
        {
        }

        private void PoziomProcentowy_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks a row as exceeded when collection is strictly greater than recovery plus disposal.
        /// Example: Zbieranie 12, Odzysk 5 and Unieszkodliwianie 6 give 12 &gt; 11, so the flag is
        /// true, while a value of exactly 11 leaves it false.
        /// </summary>
        private void SprawdzPrzekroczeniePoziomow()
        {
            foreach (PozycjaRaportu p in Raport)
            {
                if (p.Zbieranie > p.Odzysk + p.Unieszkodliwianie)
                {
                    p.PrzekroczonyPoziom = true;
                    continue;
                }
                else
                {
                    p.PrzekroczonyPoziom = false;
                    continue;
                }
            }
        }
        
        // The Wyświetl items show the rows whose used amount is above the decision's amount: of
        // production, recovery, disposal, any of them, or every row.
        const string PrzekroczoneWytwarzanie = "[Wytworzono] > [Wytworzenie]", PrzekroczonyOdzysk = "[Odzyskano] > [Odzysk]", PrzekroczoneUnieszkodliwianie = "[Unieszkodliwiono] > [Unieszkodliwianie]";

        private void MenuWyswietl_PrzekraczajaceWytwarzanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ActiveFilterString = PrzekroczoneWytwarzanie;
        }

        private void MenuWyswietl_PrzekraczajaceOdzysk_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ActiveFilterString = PrzekroczonyOdzysk;
        }

        private void MenuWyswietl_PrzekraczajaceUnieszkodliwianie_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ActiveFilterString = PrzekroczoneUnieszkodliwianie;
        }

        private void MenuWyswietl_PrzekraczajaceDowolne_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Joins the three conditions with Or, so a row passes when it exceeds at least one of
            // them.
            WidokListy.ActiveFilterString = PrzekroczoneWytwarzanie + " Or " + PrzekroczonyOdzysk + " Or " + PrzekroczoneUnieszkodliwianie;
        }

        /// <summary>
        /// An empty filter string removes filtering and shows every row.
        /// </summary>
        private void MenuWyswietl_WszystkiePozycje_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ActiveFilterString = "";
        }

        /// <summary>
        /// Only the column header menu is replaced. Its default items are removed and a single
        /// rename entry is added, which clicks the toolbar rename button so both routes share one
        /// handler.
        /// </summary>
        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                GridViewColumnMenu menu = (e.Menu as GridViewColumnMenu);
                WybranaKolumna = e.HitInfo.Column;
                menu.Items.Clear();
                menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Zmień nazwę wybranej kolumny", (s, a) => PrzyciskZmienNazweWybranejKolumny.PerformClick()));
            }
        }

        private void PrzyciskZmienNazweWybranejKolumny_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Falls back to the focused column when no header was right-clicked, and does nothing
            // when neither exists.
            GridColumn Kolumna = WybranaKolumna ?? WidokListy.FocusedColumn;
            if (Kolumna == null)
            {
                return;
            }
            string Nazwa = XtraInputBox.Show("Nowa nazwa kolumny:", "Zmień nazwę wybranej kolumny", Kolumna.Caption);
            // A null or empty answer leaves the caption unchanged. The new caption lives only on
            // this grid instance.
            if (!string.IsNullOrEmpty(Nazwa))
            {
                Kolumna.Caption = Nazwa;
            }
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
        /// Creates the toolbar, the grid and the layout. Toolbar item Ids run from 0 to 20, which
        /// matches MaxItemId 21. Columns 12 to 15 are created without Visible, so they are hidden
        /// until the user shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.Dec = new BarEditItem();
            this.cmb_Decyzja = new RepositoryItemComboBox();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.Przycisk_UtworzRaport = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuWyswietl = new BarSubItem();
            this.MenuWyswietl_PrzekraczajaceWytwarzanie = new BarButtonItem();
            this.MenuWyswietl_PrzekraczajaceOdzysk = new BarButtonItem();
            this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie = new BarButtonItem();
            this.MenuWyswietl_PrzekraczajaceDowolne = new BarButtonItem();
            this.MenuWyswietl_WszystkiePozycje = new BarButtonItem();
            this.MenuSpecjalne = new BarSubItem();
            this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.cmb_Rok = new RepositoryItemSpinEdit();
            this.barToggleSwitchItem1 = new BarToggleSwitchItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemToggleSwitch1 = new RepositoryItemToggleSwitch();
            this.barCheckItem1 = new BarCheckItem();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.PrzyciskZmienNazweWybranejKolumny = new BarButtonItem();
            this.MenuKontekstowe = new PopupMenu(this.components);
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.layoutControl1 = new LayoutControl();
            this.WybranaDecyzja = new TextEdit();
            this.Przelacznik = new ToggleSwitch();
            this.PoziomProcentowy = new SpinEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.Dec,
                this.DataOd,
                this.DataDo,
                this.Przycisk_UtworzRaport,
                this.barSubItem1,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuWyswietl,
                this.MenuWyswietl_PrzekraczajaceWytwarzanie,
                this.MenuWyswietl_PrzekraczajaceOdzysk,
                this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie,
                this.MenuWyswietl_PrzekraczajaceDowolne,
                this.MenuWyswietl_WszystkiePozycje,
                this.MenuSpecjalne,
                this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy,
                this.barToggleSwitchItem1,
                this.barEditItem1,
                this.barCheckItem1,
                this.barEditItem2,
                this.PrzyciskZmienNazweWybranejKolumny});
            this.PaskiNarzedzi.MaxItemId = 21;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemSpinEdit1,
                this.cmb_Decyzja,
                this.cmb_Rok,
                this.repositoryItemToggleSwitch1,
                this.repositoryItemCheckEdit1,
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.Dec),
                new LinkPersistInfo(this.DataOd),
                new LinkPersistInfo(this.DataDo),
                new LinkPersistInfo(this.Przycisk_UtworzRaport),
                new LinkPersistInfo(this.barSubItem1),
                new LinkPersistInfo(this.MenuEksportuj),
                new LinkPersistInfo(this.MenuWyswietl),
                new LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // Dec
            // 
            this.Dec.Caption = "Decyzja";
            this.Dec.Edit = this.cmb_Decyzja;
            this.Dec.EditWidth = 200;
            this.Dec.Id = 0;
            this.Dec.Name = "Dec";
            this.Dec.EditValueChanged += new EventHandler(this.Dec_EditValueChanged);
            // 
            // cmb_Decyzja
            // 
            this.cmb_Decyzja.AutoHeight = false;
            this.cmb_Decyzja.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_Decyzja.Name = "cmb_Decyzja";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 1;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 2;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_UtworzRaport
            // 
            this.Przycisk_UtworzRaport.Caption = "Utwórz raport";
            this.Przycisk_UtworzRaport.Id = 3;
            this.Przycisk_UtworzRaport.Name = "Przycisk_UtworzRaport";
            this.Przycisk_UtworzRaport.ItemClick += new ItemClickEventHandler(this.Przycisk_UtworzRaport_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 4;
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuWyswietl
            // 
            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.Id = 8;
            this.MenuWyswietl.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.MenuWyswietl_PrzekraczajaceWytwarzanie),
                new LinkPersistInfo(this.MenuWyswietl_PrzekraczajaceOdzysk),
                new LinkPersistInfo(this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie),
                new LinkPersistInfo(this.MenuWyswietl_PrzekraczajaceDowolne),
                new LinkPersistInfo(this.MenuWyswietl_WszystkiePozycje)});
            this.MenuWyswietl.Name = "MenuWyswietl";
            // 
            // MenuWyswietl_PrzekraczajaceWytwarzanie
            // 
            this.MenuWyswietl_PrzekraczajaceWytwarzanie.Caption = "Przekraczające wytwarzanie";
            this.MenuWyswietl_PrzekraczajaceWytwarzanie.Id = 9;
            this.MenuWyswietl_PrzekraczajaceWytwarzanie.Name = "MenuWyswietl_PrzekraczajaceWytwarzanie";
            this.MenuWyswietl_PrzekraczajaceWytwarzanie.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_PrzekraczajaceWytwarzanie_ItemClick);
            // 
            // MenuWyswietl_PrzekraczajaceOdzysk
            // 
            this.MenuWyswietl_PrzekraczajaceOdzysk.Caption = "Przekraczające odzysk";
            this.MenuWyswietl_PrzekraczajaceOdzysk.Id = 10;
            this.MenuWyswietl_PrzekraczajaceOdzysk.Name = "MenuWyswietl_PrzekraczajaceOdzysk";
            this.MenuWyswietl_PrzekraczajaceOdzysk.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_PrzekraczajaceOdzysk_ItemClick);
            // 
            // MenuWyswietl_PrzekraczajaceUnieszkodliwianie
            // 
            this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie.Caption = "Przekraczające unieszkodliwianie";
            this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie.Id = 11;
            this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie.Name = "MenuWyswietl_PrzekraczajaceUnieszkodliwianie";
            this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_PrzekraczajaceUnieszkodliwianie_ItemClick);
            // 
            // MenuWyswietl_PrzekraczajaceDowolne
            // 
            this.MenuWyswietl_PrzekraczajaceDowolne.Caption = "Przekraczające dowolne";
            this.MenuWyswietl_PrzekraczajaceDowolne.Id = 12;
            this.MenuWyswietl_PrzekraczajaceDowolne.Name = "MenuWyswietl_PrzekraczajaceDowolne";
            this.MenuWyswietl_PrzekraczajaceDowolne.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_PrzekraczajaceDowolne_ItemClick);
            // 
            // MenuWyswietl_WszystkiePozycje
            // 
            this.MenuWyswietl_WszystkiePozycje.Caption = "Wszystkie pozycje";
            this.MenuWyswietl_WszystkiePozycje.Id = 13;
            this.MenuWyswietl_WszystkiePozycje.Name = "MenuWyswietl_WszystkiePozycje";
            this.MenuWyswietl_WszystkiePozycje.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_WszystkiePozycje_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 14;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // Specjalne_PrzywrocDomyslneUstawieniaWidokuListy
            // 
            this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy.Caption = "Przywróć domyślne ustawienia widoku listy";
            this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy.Id = 15;
            this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy.Name = "Specjalne_PrzywrocDomyslneUstawieniaWidokuListy";
            this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy.ItemClick += new ItemClickEventHandler(this.Specjalne_PrzywrocDomyslneUstawieniaWidokuListy_ItemClick);
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Id = 16;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemToggleSwitch1;
            this.barEditItem1.Id = 17;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemToggleSwitch1
            // 
            this.repositoryItemToggleSwitch1.AutoHeight = false;
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.repositoryItemToggleSwitch1.OffText = "Off";
            this.repositoryItemToggleSwitch1.OnText = "On";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 18;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem2.Id = 19;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // PrzyciskZmienNazweWybranejKolumny
            // 
            this.PrzyciskZmienNazweWybranejKolumny.Caption = "Zmień nazwę wybranej kolumny";
            this.PrzyciskZmienNazweWybranejKolumny.Id = 20;
            this.PrzyciskZmienNazweWybranejKolumny.Name = "PrzyciskZmienNazweWybranejKolumny";
            this.PrzyciskZmienNazweWybranejKolumny.ItemClick += new ItemClickEventHandler(this.PrzyciskZmienNazweWybranejKolumny_ItemClick);
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.PrzyciskZmienNazweWybranejKolumny)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // cmb_Rok
            // 
            this.cmb_Rok.AutoHeight = false;
            this.cmb_Rok.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_Rok.Name = "cmb_Rok";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new Size(1000, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 600);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 24);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new Size(0, 576);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1000, 24);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new Size(0, 576);
            // 
            // Lista
            // 
            this.Lista.Location = new Point(12, 60);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new Size(976, 504);
            this.Lista.TabIndex = 3;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn10,
                this.gridColumn11,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn14,
                this.gridColumn15});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kod odpadu";
            this.gridColumn1.FieldName = "KodOdpadu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Rodzaj odpadu";
            this.gridColumn2.FieldName = "RodzajOdpadu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Metoda odzysku";
            this.gridColumn3.FieldName = "Odzysk_Metoda";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Odzysk wg decyzji";
            this.gridColumn4.FieldName = "Odzysk_Metoda_Decyzja";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Odzysk [Mg]";
            this.gridColumn5.FieldName = "Odzysk";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Metoda unieszkodliwiania";
            this.gridColumn6.FieldName = "Unieszkodliwianie_Metoda";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Unieszkodliwianie wg decyzji";
            this.gridColumn7.FieldName = "Unieszkodliwianie_Metoda_Decyzja";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Unieszkodliwianie [Mg]";
            this.gridColumn8.FieldName = "Unieszkodliwianie";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Zbieranie [Mg]";
            this.gridColumn9.FieldName = "Zbieranie";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Zbieranie [%]";
            this.gridColumn10.FieldName = "Zbieranie_Procent";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Przekroczony poziom";
            this.gridColumn11.FieldName = "PrzekroczonyPoziom";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Wytworzenie [Mg]";
            this.gridColumn12.FieldName = "Wytworzenie";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Wytworzono [Mg]";
            this.gridColumn13.FieldName = "Wytworzono";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Odzyskano [Mg]";
            this.gridColumn14.FieldName = "Odzyskano";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Unieszkodliwiono [Mg]";
            this.gridColumn15.FieldName = "Unieszkodliwiono";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.WybranaDecyzja);
            this.layoutControl1.Controls.Add(this.Przelacznik);
            this.layoutControl1.Controls.Add(this.PoziomProcentowy);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1000, 576);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // WybranaDecyzja
            // 
            this.WybranaDecyzja.Location = new Point(110, 12);
            this.WybranaDecyzja.MenuManager = this.PaskiNarzedzi;
            this.WybranaDecyzja.Name = "WybranaDecyzja";
            this.WybranaDecyzja.Properties.ReadOnly = true;
            this.WybranaDecyzja.Size = new Size(400, 20);
            this.WybranaDecyzja.StyleController = this.layoutControl1;
            this.WybranaDecyzja.TabIndex = 0;
            // 
            // Przelacznik
            // 
            this.Przelacznik.Location = new Point(110, 36);
            this.Przelacznik.MenuManager = this.PaskiNarzedzi;
            this.Przelacznik.Name = "Przelacznik";
            this.Przelacznik.Properties.OffText = "Off";
            this.Przelacznik.Properties.OnText = "On";
            this.Przelacznik.Size = new Size(150, 20);
            this.Przelacznik.StyleController = this.layoutControl1;
            this.Przelacznik.TabIndex = 1;
            this.Przelacznik.Toggled += new EventHandler(this.Przelacznik_Toggled);
            // 
            // PoziomProcentowy
            // 
            this.PoziomProcentowy.Location = new Point(360, 36);
            this.PoziomProcentowy.MenuManager = this.PaskiNarzedzi;
            this.PoziomProcentowy.Name = "PoziomProcentowy";
            this.PoziomProcentowy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.PoziomProcentowy.Size = new Size(150, 20);
            this.PoziomProcentowy.StyleController = this.layoutControl1;
            this.PoziomProcentowy.TabIndex = 2;
            this.PoziomProcentowy.EditValueChanged += new EventHandler(this.PoziomProcentowy_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(1000, 576);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.WybranaDecyzja;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(502, 24);
            this.layoutControlItem1.Text = "Wybrana decyzja";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.Location = new Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(980, 508);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Przelacznik;
            this.layoutControlItem3.Location = new Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(252, 24);
            this.layoutControlItem3.Text = "Przełącznik";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PoziomProcentowy;
            this.layoutControlItem4.Location = new Point(252, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(250, 24);
            this.layoutControlItem4.Text = "Poziom procentowy";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(502, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(478, 48);
            // 
            // Raport_WykorzystanieIlosciZDecyzji
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_WykorzystanieIlosciZDecyzji";
            this.Text = "Wykorzystanie ilości z decyzji";
            this.FormClosing += new FormClosingEventHandler(this.Raport_WykorzystanieIlosciZDecyzji_FormClosing);
            this.Load += new EventHandler(this.Raport_WykorzystanieIlosciZDecyzji_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One report row. The amount fields are in Mg, and the percentage properties are computed
        /// on every read from those amounts.
        /// </summary>
        public class PozycjaRaportu
        {
            /// <summary>Kod odpadu.</summary>
            public string KodOdpadu { get; set; }
            /// <summary>Rodzaj odpadu.</summary>
            public string RodzajOdpadu { get; set; }
            /// <summary>Ilość odpadów poddanych zbieraniu.</summary>
            public decimal Zbieranie { get; set; }
            /// <summary>Ilość zebranych odpadów.</summary>
            public decimal Zebrano { get; set; }
            /// <summary>Ilość wytwarzania.</summary>
            public decimal Wytworzenie { get; set; }
            /// <summary>Ilość odpadów poddanych odzyskowi.</summary>
            public decimal Odzysk { get; set; }
            /// <summary>Procesy odzysku z decyzji wraz z masami.</summary>
            public string Odzysk_Metoda_Decyzja { get; set; }
            /// <summary>Metoda odzysku.</summary>
            public string Odzysk_Metoda { get; set; }
            /// <summary>Ilość odpadów poddanych unieszkodliwianiu.</summary>
            public decimal Unieszkodliwianie { get; set; }
            /// <summary>Procesy unieszkodliwiania z decyzji wraz z masami.</summary>
            public string Unieszkodliwianie_Metoda_Decyzja { get; set; }
            /// <summary>Metoda unieszkodliwiania.</summary>
            public string Unieszkodliwianie_Metoda { get; set; }
            /// <summary>Ilość wytworzonych odpadów.</summary>
            public decimal Wytworzono { get; set; }
            /// <summary>Ilość odzyskanych odpadów.</summary>
            public decimal Odzyskano { get; set; }
            /// <summary>Ilość unieszkodliwionych odpadów.</summary>
            public decimal Unieszkodliwiono { get; set; }
            /// <summary>Procent wykorzystania wytwarzania.</summary>
            public decimal Wyt
            {
                get
                {
                    // Returns 0 instead of dividing by zero when no production amount is set.
                    // Example: Wytworzono 3 and Wytworzenie 4 give 75.
                    return Wytworzenie != 0 ? Wytworzono * 100 / Wytworzenie : 0;
                }
            }
            /// <summary>Procent wykorzystania odzysku.</summary>
            public decimal Odz
            {
                get
                {
                    // Same guard as Wyt. Example: Odzyskano 2 and Odzysk 8 give 25.
                    return Odzysk != 0 ? Odzyskano * 100 / Odzysk : 0;
                }
            }
            /// <summary>Procent wykorzystania unieszkodliwiania.</summary>
            public decimal Uni
            {
                get
                {
                    // Same guard as Wyt. Example: Unieszkodliwiono 1 and Unieszkodliwianie 4 give
                    // 25.
                    return Unieszkodliwianie != 0 ? Unieszkodliwiono * 100 / Unieszkodliwianie : 0;
                }
            }
            /// <summary>Ilość odpadów poddanych zbieraniu w procentach.</summary>
            public decimal Zbieranie_Procent
            {
                get
                {
                    // The allowed collection is recovery plus disposal, which is the same limit
                    // SprawdzPrzekroczeniePoziomow uses. Example: Zbieranie 12 against 11 gives
                    // about 109.09, and a zero limit gives 0 rather than a division error.
                    decimal Dopuszczalne = Odzysk + Unieszkodliwianie;
                    return Dopuszczalne != 0 ? Zbieranie * 100 / Dopuszczalne : 0;
                }
            }
            /// <summary>Czy przekroczony poziom.</summary>
            public bool PrzekroczonyPoziom { get; set; }
        }
    }
}
