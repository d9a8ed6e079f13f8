using System;

namespace Allemex.Odpady;

/// <summary>
/// Reprezentuje ekran listy wpisów KEZSEiE.
/// </summary>
public class KEZSEiE_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
{
    /// <summary>
    /// Container for designer components that have no visual parent. It stays null until
    /// InitializeComponent fills it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Bar manager that owns the toolbar, its dock controls and all menu items. Items must be
    /// registered here to appear and raise ItemClick.
    /// </summary>
    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    /// <summary>
    /// XPO collection the grid draws its rows from. The branch and year filters are applied to this
    /// collection rather than to the grid view.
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
    /// <summary>
    /// Branch column. It lets the list show which branch each entry belongs to when all branches
    /// are shown.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
    /// <summary>
    /// Entry number in the national waste registry. It links a local entry to the one imported from
    /// the registry.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colBDO_Numer;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex_Opis;
    private DevExpress.XtraBars.BarSubItem MenuBDO;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Importuj;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_ImportujZawartosc;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    /// <summary>
    /// Toggles between showing only the entries matching the branch and year filters and showing
    /// all entries.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazWszystkie;
    private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
    /// <summary>
    /// Archive flag column. The Special menu items below set this flag or delete only the entries
    /// that carry it.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colArchiwalna;
    /// <summary>
    /// Marks the selected entries as archived rather than deleting them.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Oznacz;
    /// <summary>
    /// Deletes only entries already flagged as archived.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalna_Usun;

    /// <summary>
    /// Tworzy nowe okno Listy.
    /// </summary>
    public KEZSEiE_Lista()
    {
        // Creates the designer controls (grid, columns, toolbar, layout). It must run first
        // because the binding and filter setup below use the constructed form.
        InitializeComponent();

        // Binds the form's Dock property to the IntValue of the shared docking option, so changing
        // that option re-docks this window without reopening it. The binding is made after
        // InitializeComponent, because the designer's Dock setting would otherwise override the
        // bound value.
        DataBindings.Add("Dock", Sesja.Opcje_AplikacjaDockowanieOkien, "IntValue");

        // The branch filter starts at the default branch returned by the contractor service, so
        // the list is limited to one branch from the first load. The caller may replace it through
        // Filtr_Oddzial before the window loads.
        Filtr_Oddzial = Sesja.SerwisKontrahenci.PobierzOddzial_Domyslny();
    }

    /// <summary>
    /// Wykonywane przy załadowaniu okna.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {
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
    public KEZSEiE xModel => null;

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
    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku modyfikacji.
    /// </summary>
    private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku dodawania.
    /// </summary>
    private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu myszy dwukrotnym.
    /// </summary>
    private void WidokListy_DoubleClick(object sender, EventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku usuwania.
    /// </summary>
    private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Drukuje listę lub pokazuje jej podgląd wydruku.
    /// </summary>
    public void Drukuj(bool podglad) { }

    /// <summary>
    /// Wykonywane przy kliknięciu podglądu wydruku.
    /// </summary>
    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu wydruku.
    /// </summary>
    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu przycisku OK.
    /// </summary>
    private void PrzyciskOK_Click(object sender, EventArgs e) { }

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
    private void MenuWidok_PokazWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu oznaczenia jako archiwalna.
    /// </summary>
    private void MenuSpecjalne_Archiwalne_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Wykonywane przy kliknięciu usuwania tylko archiwalnych.
    /// </summary>
    private void MenuSpecjalne_Archiwalna_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    /// <summary>
    /// Czyści zasoby używane przez aplikację.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Wartość false, jeżeli nie.</param>
    protected override void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Designer-generated setup of controls and event wiring. Edit it only through the designer,
    /// because manual changes may be overwritten.
    /// </summary>
    private void InitializeComponent()
    {
    }
}
