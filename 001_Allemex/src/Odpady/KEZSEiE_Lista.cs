/*
 * Shows KEZSEiE records from an XPO collection in a grid, filtered by branch and year once the
 * form loads. The constructor picks the default branch, and OnLoad builds the collection criteria
 * from Filtr_Oddzial and RokEwidencji, so callers must set those two properties before the form
 * loads. The toolbar handlers open cards, delete records, print the grid and mark records as
 * archival. After each change they either reload Dane or refresh the view. Single-record actions
 * use the focused row through xModel, and bulk actions use the multi-selected rows.
 */
using System;
using System.Linq;

namespace Allemex.Odpady;

/// <summary>
/// Reprezentuje ekran listy wpisów KEZSEiE.
/// </summary>
public class KEZSEiE_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
{
    /// <summary>
    /// Owns the BarManager and the XPCollection passed to their constructors, and Dispose releases
    /// them.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    /// <summary>
    /// Grid data source whose Session also creates new records; OnLoad sets its Criteria and the
    /// show-all menu item clears it.
    /// </summary>
    private DevExpress.Xpo.XPCollection Dane;

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

    private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
    private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
    private DevExpress.XtraGrid.Columns.GridColumn colRokKalendarzowy;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn colDzialalnoscW;
    private DevExpress.XtraGrid.Columns.GridColumn colDzialalnoscZb;
    private DevExpress.XtraGrid.Columns.GridColumn colDzialalnoscOd;
    private DevExpress.XtraGrid.Columns.GridColumn colDzialalnoscUn;
    private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
    private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
    private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
    private DevExpress.XtraBars.BarSubItem MenuImportuj;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
    private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
    private DevExpress.XtraGrid.Columns.GridColumn colBDO_Numer;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex_Opis;
    private DevExpress.XtraBars.BarSubItem MenuBDO;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Importuj;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_ImportujZawartosc;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazWszystkie;
    private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
    private DevExpress.XtraGrid.Columns.GridColumn colArchiwalna;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Oznacz;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalna_Usun;

    /// <summary>
    /// Tworzy nowe okno Listy.
    /// </summary>
    public KEZSEiE_Lista()
    {
        InitializeComponent();

        // Binds the form's Dock property to the option's IntValue, so the window docks according
        // to the application-wide setting.
        DataBindings.Add("Dock", Sesja.Opcje_AplikacjaDockowanieOkien, "IntValue");

        // Only a default: OnLoad reads the filter, so a caller can replace it between construction
        // and showing the form.
        Filtr_Oddzial = Sesja.SerwisKontrahenci.PobierzOddzial_Domyslny();
    }

    /// <summary>
    /// Wykonywane przy załadowaniu okna.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {
        // CriteriaOperator.And drops null operands, so each filter applies only when set; e.g. no
        // branch and RokEwidencji 2023 gives just RokKalendarzowy = "2023", while a year of 0 adds
        // no year condition; the year is compared as its string form.
        Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.And(
            Filtr_Oddzial == null ? null : new DevExpress.Data.Filtering.BinaryOperator("Oddzial", Filtr_Oddzial),
            RokEwidencji > 0 ? new DevExpress.Data.Filtering.BinaryOperator("RokKalendarzowy", RokEwidencji.ToString()) : null);
    }

    /// <summary>
    /// Wykonywane po pokazaniu okna.
    /// </summary>
    private void KEZSEiE_Lista_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Odczytuje model danych.
    /// </summary>
    public KEZSEiE xModel => WidokListy.GetFocusedRow() as KEZSEiE;

    /// <summary>
    /// Pobiera lub ustawia 4-cyfrowy rok ewidencji.
    /// </summary>
    public int RokEwidencji { get; set; }

    /// <summary>
    /// Pobiera lub ustawia oddział, dla którego wyświetlone mają być listy.
    /// </summary>
    public Kontrahenci.DefinicjaOddzialu Filtr_Oddzial { get; set; }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku odświeżania.
    /// </summary>
    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Reload re-queries the collection, and RefreshData then redraws the view from it.
        Dane.Reload();
        WidokListy.RefreshData();
    }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku modyfikacji: the focused card in its window (KEZSEiE_Karta), as the KEO list opens its cards.
    /// </summary>
    private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // xModel is read from the focused row on each access and is null when no data row has
        // focus.
        if (xModel == null) return;
        Allemex.Odpady.GUI.KEZSEiE_Karta.PokazKarte(xModel);
        // Reloads after PokazKarte returns, so edits made on the card appear in the list; the
        // event args are passed on unused, which lets the double-click path pass null.
        Przycisk_Odswiez_ItemClick(sender, e);
    }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku dodawania: a new card of the list's branch in its window, stored when saved there.
    /// </summary>
    private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The branch is fetched again by key in Dane.Session because XPO needs a persistent object
        // to reference objects of its own session; Filtr_Oddzial may belong to another session.
        Allemex.Odpady.GUI.KEZSEiE_Karta.PokazKarte(new KEZSEiE(Dane.Session) { Oddzial = Filtr_Oddzial == null ? null : Dane.Session.GetObjectByKey<Kontrahenci.DefinicjaOddzialu>(Dane.Session.GetKeyValue(Filtr_Oddzial)) });
        Przycisk_Odswiez_ItemClick(sender, e);
    }

    /// <summary>
    /// Wykonywane przy kliknięciu myszy dwukrotnym.
    /// </summary>
    private void WidokListy_DoubleClick(object sender, EventArgs e) => PrzyciskModyfikuj_ItemClick(sender, null);

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku usuwania.
    /// </summary>
    private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Checks the focused record first, so no question is asked when nothing is focused; the
        // record number is shown in the prompt.
        if (xModel != null && okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć kartę " + xModel.Numer + " ?"))
        {
            xModel.Delete();
            // Reload removes the deleted record from the grid.
            Dane.Reload();
        }
    }

    /// <summary>
    /// Drukuje listę lub pokazuje jej podgląd wydruku.
    /// </summary>
    public void Drukuj(bool podglad)
    {
        // Both paths print the grid as displayed, with its current filter and columns.
        if (podglad) Lista.ShowPrintPreview();
        else Lista.Print();
    }

    /// <summary>
    /// Wykonywane przy kliknięciu podglądu wydruku.
    /// </summary>
    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Drukuj(true);
    }

    /// <summary>
    /// Wykonywane przy kliknięciu wydruku.
    /// </summary>
    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Drukuj(false);
    }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku OK.
    /// </summary>
    private void PrzyciskOK_Click(object sender, EventArgs e)
    {
        // On a form shown with ShowDialog, setting DialogResult closes it with OK; Cancel comes
        // from PrzyciskAnuluj's own DialogResult.
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// Wykonywane przy zamykaniu okna.
    /// </summary>
    private void KEZSEiE_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu importu.
    /// </summary>
    private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku importu.
    /// </summary>
    private void MenuBDO_Importuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku importu (pobranie zawartości z BDO).
    /// </summary>
    private void MenuBDO_ImportujZawartosc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy zmianie trybu widoku.
    /// </summary>
    private void MenuWidok_PokazWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Removes both the branch and year conditions, and no handler here rebuilds them, so later
        // refreshes keep showing every record.
        Dane.Criteria = null;
    }

    /// <summary>
    /// Wykonywane przy kliknięciu oznaczenia jako archiwalna.
    /// </summary>
    private void MenuSpecjalne_Archiwalne_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // GetSelectedRows returns row handles, which work because MultiSelect is on; handles that
        // yield no KEZSEiE, such as group rows, are skipped by the type test.
        foreach (int wiersz in WidokListy.GetSelectedRows())
            if (WidokListy.GetRow(wiersz) is KEZSEiE karta)
            {
                karta.Archiwalna = true;
                // Each record is saved on its own, so records marked before a failed save stay
                // marked.
                karta.Save();
            }
        // RefreshData only redraws, and the records were changed in place, so no reload is needed
        // to show the new flag.
        WidokListy.RefreshData();
    }

    /// <summary>
    /// Wykonywane przy kliknięciu usuwania tylko archiwalnych.
    /// </summary>
    private void MenuSpecjalne_Archiwalna_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // One confirmation covers the whole selection; selected records that are not archival are
        // silently left in place.
        if (!okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć zaznaczone karty archiwalne ?")) return;
        // ToList fixes the set of records before any deletion, so deleting does not disturb the
        // row handles being read.
        foreach (var karta in WidokListy.GetSelectedRows().Select(w => WidokListy.GetRow(w) as KEZSEiE).Where(k => k != null && k.Archiwalna).ToList())
            karta.Delete();
        // Reload drops the deleted records from the grid.
        Dane.Reload();
    }

    /// <summary>
    /// Czyści zasoby używane przez aplikację.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Wartość false, jeżeli nie.</param>
    protected override void Dispose(bool disposing)
    {
        // Disposes the components container only on an explicit Dispose, not from a finalizer.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the bars, grid and layout and wires every event handler, so a handler missing from
    /// this wiring never runs. The layout puts the grid on top, with an empty space, OK and Cancel
    /// in a row below. Enter triggers OK and Escape triggers Cancel through AcceptButton and
    /// CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
        this.bar1 = new DevExpress.XtraBars.Bar();
        this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj" };
        this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Modyfikuj" };
        this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń" };
        this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież" };
        this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj" };
        this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem { Caption = "Podgląd wydruku" };
        this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj" };
        this.MenuImportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Importuj" };
        this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem { Caption = "Z wybranej bazy" };
        this.MenuBDO = new DevExpress.XtraBars.BarSubItem { Caption = "BDO" };
        this.MenuBDO_Importuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Importuj karty" };
        this.MenuBDO_ImportujZawartosc = new DevExpress.XtraBars.BarButtonItem { Caption = "Importuj zawartość" };
        this.barSubItem1 = new DevExpress.XtraBars.BarSubItem { Caption = "Widok" };
        this.MenuWidok_PokazWszystkie = new DevExpress.XtraBars.BarButtonItem { Caption = "Pokaż wszystkie" };
        this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem { Caption = "Specjalne" };
        this.MenuSpecjalne_Archiwalne_Oznacz = new DevExpress.XtraBars.BarButtonItem { Caption = "Oznacz jako archiwalne" };
        this.MenuSpecjalne_Archiwalna_Usun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń archiwalne" };
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.Dane = new DevExpress.Xpo.XPCollection(this.components);
        this.Lista = new DevExpress.XtraGrid.GridControl();
        this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Numer", Caption = "Numer", Visible = true };
        this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
        this.colRokKalendarzowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RokKalendarzowy", Caption = "Rok", Visible = true };
        this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
        this.colKodOdpadu_Ex = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu_Ex", Caption = "Ex", Visible = true };
        this.colKodOdpadu_Ex_Opis = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu_Ex_Opis", Caption = "Opis ex" };
        this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RodzajOdpadu", Caption = "Rodzaj odpadu", Visible = true };
        this.colDzialalnoscW = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DzialalnoscW", Caption = "W", Visible = true };
        this.colDzialalnoscZb = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DzialalnoscZb", Caption = "Zb", Visible = true };
        this.colDzialalnoscOd = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DzialalnoscOd", Caption = "Od", Visible = true };
        this.colDzialalnoscUn = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DzialalnoscUn", Caption = "Un", Visible = true };
        this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Oddzial", Caption = "Oddział", Visible = true };
        this.colBDO_Numer = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "BDO_Numer", Caption = "Numer BDO", Visible = true };
        this.colArchiwalna = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Archiwalna", Caption = "Archiwalna", Visible = true };
        this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Komentarz", Caption = "Komentarz", Visible = true };
        this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Name = "PrzyciskOK" };
        this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", Name = "PrzyciskAnuluj", DialogResult = System.Windows.Forms.DialogResult.Cancel };
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem { Control = this.Lista, TextVisible = false };
        this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
        this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem { Control = this.PrzyciskOK, TextVisible = false };
        this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem { Control = this.PrzyciskAnuluj, TextVisible = false };
        this.SuspendLayout();
        this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
        this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
        this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
        this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
        this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
        this.PaskiNarzedzi.Form = this;
        this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.Przycisk_Odswiez, this.MenuDrukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj,
            this.MenuImportuj, this.MenuImportuj_WybranaBaza, this.MenuBDO, this.MenuBDO_Importuj, this.MenuBDO_ImportujZawartosc, this.barSubItem1, this.MenuWidok_PokazWszystkie,
            this.MenuSpecjalne, this.MenuSpecjalne_Archiwalne_Oznacz, this.MenuSpecjalne_Archiwalna_Usun });
        this.bar1.BarName = "bar1";
        this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.Przycisk_Odswiez, this.MenuDrukuj, this.MenuImportuj, this.MenuBDO, this.barSubItem1, this.MenuSpecjalne });
        this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj });
        this.MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuImportuj_WybranaBaza });
        this.MenuBDO.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuBDO_Importuj, this.MenuBDO_ImportujZawartosc });
        this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuWidok_PokazWszystkie });
        this.MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuSpecjalne_Archiwalne_Oznacz, this.MenuSpecjalne_Archiwalna_Usun });
        this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
        this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
        this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
        this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
        this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
        this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
        this.MenuImportuj_WybranaBaza.ItemClick += this.MenuImportuj_WybranaBaza_ItemClick;
        this.MenuBDO_Importuj.ItemClick += this.MenuBDO_Importuj_ItemClick;
        this.MenuBDO_ImportujZawartosc.ItemClick += this.MenuBDO_ImportujZawartosc_ItemClick;
        this.MenuWidok_PokazWszystkie.ItemClick += this.MenuWidok_PokazWszystkie_ItemClick;
        this.MenuSpecjalne_Archiwalne_Oznacz.ItemClick += this.MenuSpecjalne_Archiwalne_Oznacz_ItemClick;
        this.MenuSpecjalne_Archiwalna_Usun.ItemClick += this.MenuSpecjalne_Archiwalna_Usun_ItemClick;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Manager = this.PaskiNarzedzi;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Manager = this.PaskiNarzedzi;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Manager = this.PaskiNarzedzi;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Manager = this.PaskiNarzedzi;
        this.Dane.ObjectType = typeof(KEZSEiE);
        this.Lista.DataSource = this.Dane;
        this.Lista.MainView = this.WidokListy;
        this.Lista.MenuManager = this.PaskiNarzedzi;
        this.Lista.Name = "Lista";
        this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
        this.WidokListy.GridControl = this.Lista;
        this.WidokListy.Name = "WidokListy";
        this.WidokListy.OptionsSelection.MultiSelect = true;
        this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer, this.colDataWystawienia, this.colRokKalendarzowy, this.colKodOdpadu, this.colKodOdpadu_Ex, this.colKodOdpadu_Ex_Opis, this.colRodzajOdpadu,
            this.colDzialalnoscW, this.colDzialalnoscZb, this.colDzialalnoscOd, this.colDzialalnoscUn, this.colOddzial, this.colBDO_Numer, this.colArchiwalna, this.colKomentarz });
        this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
        this.PrzyciskOK.Click += this.PrzyciskOK_Click;
        this.layoutControl1.Controls.Add(this.Lista);
        this.layoutControl1.Controls.Add(this.PrzyciskOK);
        this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.Root = this.layoutControlGroup1;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.AddItem(this.layoutControlItem1);
        this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
        this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
        this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);
        this.AcceptButton = this.PrzyciskOK;
        this.CancelButton = this.PrzyciskAnuluj;
        this.ClientSize = new System.Drawing.Size(900, 600);
        this.Controls.Add(this.layoutControl1);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "KEZSEiE_Lista";
        this.Text = "Karty ewidencji ZSEiE";
        this.Load += this.OnLoad;
        this.Shown += this.KEZSEiE_Lista_Shown;
        this.FormClosing += this.KEZSEiE_Lista_FormClosing;
        this.ResumeLayout(false);
    }
}
