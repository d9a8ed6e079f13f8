/*
 * A list window over the equipment lines of KPO cards (xKPO_Sprzet), offering bulk edits and a
 * pick result. Load sets a one-month date range and loads the lines issued in it. Pokaz is the one
 * place that replaces the collection's criteria and reloads it, serving the range refresh and both
 * Widok menu items. The three assignment actions take the selected lines through Zaznaczone and
 * apply one change through Przypisz, which saves each line and refreshes the grid. The flag
 * buttons share Config.ZestawID with the row painter, and OK hands back the focused line through
 * xModel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraBars;

using Newtonsoft.Json;

using Allemex.Narzedzia;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Derives from dsXtraForm; the grid, the toolbar and the OK and Anuluj buttons are all built
    /// in InitializeComponent.
    /// </summary>
    public class PozycjeKPOSprzetOkno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// The line chosen with OK; it stays null until then, and is null when no line row has
        /// focus.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKPO_Sprzet                            _xModel;
        private bool                                   Zapisuj;
        private System.ComponentModel.IContainer     components;
        private DevExpress.XtraBars.BarManager         PaskiNarzedzi;
        private DevExpress.XtraBars.Bar                bar1;
        private DevExpress.XtraBars.BarDockControl     barDockControlTop;
        private DevExpress.XtraBars.BarDockControl     barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl     barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl     barDockControlRight;
        private DevExpress.XtraGrid.GridControl        Lista;
        /// <summary>
        /// A read-only, multi-select view. The selection drives Zaznaczone and the flag buttons,
        /// while the focused row drives OK.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerKPO;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_ZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Masa;
        private DevExpress.XtraBars.BarButtonItem      PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_DokumentPowiazany;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_KodOdpadu;
        private DevExpress.XtraBars.BarButtonItem      PrzyciskPrzypiszZrodlo;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Kontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NazwaRodzaju;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Typ_Magazyn;
        private DevExpress.XtraBars.BarSubItem         MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem      MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem      MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        /// <summary>
        /// The grid's source of xKPO_Sprzet objects; Pokaz replaces its Criteria as a whole.
        /// </summary>
        private DevExpress.Xpo.XPCollection            Dane;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_WartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colSkutekMagazynowy;
        private DevExpress.XtraBars.BarSubItem         MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarSubItem MenuEwidencja;
        private DevExpress.XtraBars.BarButtonItem MenuEwidencja_PrzypiszKEZSEiE;
        private DevExpress.XtraGrid.Columns.GridColumn colKartaEwidencji_KodOdpadu;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_BledneKartyEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystko;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraLayout.LayoutControl    layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFVAT;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Przypisz_GrupeTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaZrodlowa;
        private DevExpress.XtraGrid.Columns.GridColumn colKwitWagowy_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_RodzajPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWytworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEO_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEZSEiE_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// Start of the range that PrzyciskOdswiez_ItemClick reads; together with DataDo it bounds
        /// Dokument.DataWystawienia.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        #region Konstruktor 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PozycjeKPOSprzetOkno()
        {
            InitializeComponent();
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The range is half-open: both dates are cut to midnight and the end is moved one day
            // on. A line issued at any hour of the Do day therefore passes, and one from the next
            // day does not. An empty editor converts to DateTime.MinValue.
            Pokaz(CriteriaOperator.Parse("[Dokument.DataWystawienia] >= ? and [Dokument.DataWystawienia] < ?", Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1)));
        }

        #region Właściwości
        /// <summary>
        /// Read by the caller after OK; a plain accessor with no side effects.
        /// </summary>
        public xKPO_Sprzet xModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _xModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _xModel = value;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskPrzypiszZrodlo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With nothing selected, the chooser is not even shown.
            if (Zaznaczone().Length == 0) return;
            var Zrodla = Enum.GetValues(typeof(PDS_Pozycja_ZrodloPochodzenia_ViewModel)).Cast<PDS_Pozycja_ZrodloPochodzenia_ViewModel>().ToList();
            // Every value of the view-model enum is offered. A result that is not one of those
            // values changes nothing; a chosen value is stored as its integer.
            if (Allemex.Odpady.Uniwersalne.OknoWyboru.Wybierz("Wybierz źródło pochodzenia", Zrodla, null) is PDS_Pozycja_ZrodloPochodzenia_ViewModel Zrodlo)
                Przypisz(p => p.ZrodloPochodzenia = (int)Zrodlo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the view as currently shown, with its grouping, filter and sort.
            WidokListy.Print();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_Shown(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the view's layout is reset; the collection's criteria stay, so the set of
            // loaded lines does not change.
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // ZestawID picks one bit of the line's Flaga, and -1 means no set is chosen, so
            // nothing is colored. With ZestawID 3 the mask is 8, so Flaga 10 (binary 1010) is
            // colored and Flaga 5 (0101) is not.
            if (WidokListy.GetRow(e.RowHandle) is xKPO_Sprzet Pozycja && Config.ZestawID != -1 && (Pozycja.Flaga & (1 << Config.ZestawID)) != 0)
                e.Appearance.BackColor = Config.KolorFlagiInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The resolved set is stored back in Config.ZestawID, which WidokListy_RowStyle also
            // reads, so the coloring follows the set just used; a -1 from the helper ends the
            // handler here.
            Config.ZestawID = Allemex.Dodatki.Interfejs.ZestawIDHelper.PobierzLubWybierz(Config.ZestawID, Dane, WidokListy.SelectedRowsCount);
            if (Config.ZestawID == -1) return;
            Allemex.Dodatki.Interfejs.ObslugaFlag.UstawFlage_1Rekord(Dane, Config.ZestawID, WidokListy.SelectedRowsIntCollection(), typeof(xKPO_Sprzet), WidokListy);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Config.ZestawID = Allemex.Dodatki.Interfejs.ZestawIDHelper.PobierzLubWybierz(Config.ZestawID, Dane, WidokListy.SelectedRowsCount);
            if (Config.ZestawID == -1) return;
            // The same call as setting the flag, with false as the last argument.
            Allemex.Dodatki.Interfejs.ObslugaFlag.UstawFlage_1Rekord(Dane, Config.ZestawID, WidokListy.SelectedRowsIntCollection(), typeof(xKPO_Sprzet), WidokListy, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEwidencja_PrzypiszKEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Zaznaczone().Length == 0) return;
            KEZSEiE Karta = null;
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref Karta, null, null, "Numer");
            // The card is fetched by Id in each line's own session, so every line references an
            // object from its own session rather than the dictionary's copy.
            if (Karta != null) Przypisz(p => p.KEZSEiE = p.Session.GetObjectByKey<KEZSEiE>(Karta.Id));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWyswietl_BledneKartyEwidencji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lists the lines linked to a card whose code differs from the line's own code; the
            // date range is dropped.
            Pokaz(CriteriaOperator.Parse("[KEZSEiE] is not null and [KEZSEiE.KodOdpadu] <> [KodOdpadu]"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWidok_Wszystko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Null criteria load every line, ignoring the date range.
            Pokaz(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_Load(object sender, EventArgs e)
        {
            // Both dates are set before the refresh reads them: from one month back up to today.
            DataDo.EditValue = DateTime.Today;
            DataOd.EditValue = DateTime.Today.AddMonths(-1);
            // The handler ignores its arguments, so nulls are passed.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives the row with focus, not the whole selection, and the as-cast
            // yields null for a group row or when no row has focus.
            xModel = WidokListy.GetFocusedRow() as xKPO_Sprzet;
            Zapisuj = true;
            DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuSpecjalne_Przypisz_GrupeTowaru_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Zaznaczone().Length == 0) return;
            GrupaTowaru Grupa = null;
            Obsluga.WyborSlownika(typeof(GrupaTowaru), null, ref Grupa, null, null, "Nazwa");
            // The group is stored by its name, not as a reference.
            if (Grupa != null) Przypisz(p => p.GrupaTowaru = Grupa.Nazwa);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns PaskiNarzedzi and Dane.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>The equipment lines meeting Warunek (every line without one).</summary>
        void Pokaz(CriteriaOperator Warunek)
        {
            // Reload makes the collection fetch its objects again under the new criteria.
            Dane.Criteria = Warunek;
            Dane.Reload();
        }

        /// <summary>
        /// Selected handles are mapped to row objects. OfType drops nulls and anything that is not
        /// a line, such as group rows, so the result holds only lines and may be empty.
        /// </summary>
        xKPO_Sprzet[] Zaznaczone() => WidokListy.GetSelectedRows().Select(h => WidokListy.GetRow(h)).OfType<xKPO_Sprzet>().ToArray();

        /// <summary>Zmiana applied to every selected line, each stored, and the list shown again.</summary>
        void Przypisz(Action<xKPO_Sprzet> Zmiana)
        {
            // Each line is saved right after its change, so an exception midway leaves the earlier
            // lines saved. RefreshData then redraws the grid with the new values.
            foreach (xKPO_Sprzet Pozycja in Zaznaczone())
            {
                Zmiana(Pozycja);
                Pozycja.Save();
            }
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Builds the grid columns in creation order, since Kolumna gives each the next
        /// VisibleIndex (the first gets 0, the next 1). It builds the toolbar from Przycisk and
        /// Menu, and a layout with the grid above OK and Anuluj. Only Anuluj has a DialogResult and
        /// serves as the CancelButton, while OK acts through Przycisk_OK_Click. The export submenu
        /// starts empty and is passed with the grid to Eksport.Eksportuj_UtworzMenu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataOd = new DevExpress.XtraBars.BarEditItem { Caption = "Od", Edit = this.repositoryItemDateEdit1 };
            this.DataDo = new DevExpress.XtraBars.BarEditItem { Caption = "Do", Edit = this.repositoryItemDateEdit2 };
            this.SuspendLayout();
            this.Dane.ObjectType = typeof(xKPO_Sprzet);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            // The KPO cards' equipment lines and the columns that show them.
            DevExpress.XtraGrid.Columns.GridColumn Kolumna(string Pole, string Napis)
            {
                var kolumna = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Pole, Caption = Napis, Visible = true, VisibleIndex = this.WidokListy.Columns.Count };
                this.WidokListy.Columns.Add(kolumna);
                return kolumna;
            }
            this.PozycjeKPOSprzetOkno_NumerKPO = Kolumna("Dokument.Numer", "Numer KPO");
            this.PozycjeKPOSprzetOkno_DataWystawienia = Kolumna("Dokument.DataWystawienia", "Data wystawienia");
            this.PozycjeKPOSprzetOkno_Kontrahent = Kolumna("Dokument.KontrahentSouD.Nazwa", "Kontrahent");
            this.PozycjeKPOSprzetOkno_Nazwa = Kolumna("NazwaSprzetu", "Sprzęt");
            this.PozycjeKPOSprzetOkno_NumerGrupy = Kolumna("NumerGrupy", "Nr grupy");
            this.PozycjeKPOSprzetOkno_NazwaGrupy = Kolumna("NazwaGrupy", "Grupa");
            this.PozycjeKPOSprzetOkno_NumerRodzaju = Kolumna("NumerRodzaju", "Nr rodzaju");
            this.PozycjeKPOSprzetOkno_NazwaRodzaju = Kolumna("NazwaRodzaju", "Rodzaj");
            this.PozycjeKPOSprzetOkno_KodOdpadu = Kolumna("KodOdpadu", "Kod odpadu");
            this.PozycjeKPOSprzetOkno_Masa = Kolumna("Masa", "Masa");
            this.colJednostka = Kolumna("Jednostka", "Jm");
            this.colCenaNetto = Kolumna("CenaNetto", "Cena netto");
            this.PozycjeKPOSprzetOkno_WartoscNetto = Kolumna("WartoscNetto", "Wartość netto");
            this.PozycjeKPOSprzetOkno_ZrodloPochodzenia = Kolumna("ZrodloPochodzenia_Opis", "Źródło pochodzenia");
            this.colKartaEwidencji_KodOdpadu = Kolumna("KartaEwidencji_KodOdpadu", "Kod karty ewidencji");
            this.colGrupaTowaru = Kolumna("GrupaTowaru", "Grupa towaru");
            this.colNumerRejestracyjny = Kolumna("NumerRejestracyjny", "Nr rejestracyjny");
            this.colKwitWagowy_Numer = Kolumna("KwitWagowy_Numer", "Kwit wagowy");
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            // The toolbar: each item wired to its handler of the same name, the submenus holding theirs.
            BarButtonItem Przycisk(string Napis, ItemClickEventHandler Obsluga)
            {
                var element = new BarButtonItem { Caption = Napis };
                element.ItemClick += Obsluga;
                this.PaskiNarzedzi.Items.Add(element);
                return element;
            }
            BarSubItem Menu(string Napis, params BarItem[] Elementy)
            {
                var menu = new BarSubItem { Caption = Napis };
                foreach (var element in Elementy) menu.AddItem(element);
                this.PaskiNarzedzi.Items.Add(menu);
                return menu;
            }
            this.PrzyciskOdswiez = Przycisk("Odśwież", this.PrzyciskOdswiez_ItemClick);
            this.MenuWidok_Wszystko = Przycisk("Wszystko", this.MenuWidok_Wszystko_ItemClick);
            this.MenuWyswietl_BledneKartyEwidencji = Przycisk("Błędne karty ewidencji", this.MenuWyswietl_BledneKartyEwidencji_ItemClick);
            this.barSubItem1 = Menu("Widok", this.MenuWidok_Wszystko, this.MenuWyswietl_BledneKartyEwidencji);
            this.PrzyciskPrzypiszZrodlo = Przycisk("Przypisz źródło", this.PrzyciskPrzypiszZrodlo_ItemClick);
            this.Przycisk_UstawFlage = Przycisk("Ustaw flagę", this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage = Przycisk("Usuń flagę", this.Przycisk_UsunFlage_ItemClick);
            this.MenuDrukuj_Drukuj = Przycisk("Drukuj", this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku = Przycisk("Podgląd wydruku", this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj = Menu("Drukuj", this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku);
            this.MenuEksportuj = Menu("Eksportuj");
            this.MenuEwidencja_PrzypiszKEZSEiE = Przycisk("Przypisz KEZSEiE", this.MenuEwidencja_PrzypiszKEZSEiE_ItemClick);
            this.MenuEwidencja = Menu("Ewidencja", this.MenuEwidencja_PrzypiszKEZSEiE);
            this.MenuSpecjalne_Przypisz_GrupeTowaru = Przycisk("Przypisz grupę towaru", this.MenuSpecjalne_Przypisz_GrupeTowaru_ItemClick);
            this.barSubItem2 = Menu("Specjalne", this.MenuSpecjalne_Przypisz_GrupeTowaru);
            this.MenuUstawienia_Resetuj = Przycisk("Resetuj", this.MenuUstawienia_Resetuj_ItemClick);
            this.MenuUstawienia = Menu("Ustawienia", this.MenuUstawienia_Resetuj);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            foreach (BarItem element in new BarItem[] { this.PrzyciskOdswiez, this.DataOd, this.DataDo, this.barSubItem1, this.PrzyciskPrzypiszZrodlo, this.Przycisk_UstawFlage, this.Przycisk_UsunFlage,
                this.MenuDrukuj, this.MenuEksportuj, this.MenuEwidencja, this.barSubItem2, this.MenuUstawienia })
                this.bar1.AddItem(element);
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(this.MenuEksportuj, this.Lista);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem("", this.Lista);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 400);
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem { Location = new System.Drawing.Point(0, 400), Size = new System.Drawing.Size(560, 26) };
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty);
            this.Kontener_OK = this.layoutControlGroup1.AddItem("", this.Przycisk_OK);
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj = this.layoutControlGroup1.AddItem("", this.Przycisk_Anuluj);
            this.Kontener_Anuluj.TextVisible = false;
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Top, Manager = this.PaskiNarzedzi };
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlTop);
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Name = "PozycjeKPOSprzetOkno";
            this.Text = "Pozycje KPO - sprzęt";
            this.Load += new System.EventHandler(this.PozycjeKPOSprzetOkno_Load);
            this.ResumeLayout(false);
        }
    }
}
