/*
 * Lists container pickup confirmations (PotwierdzenieWystawieniaKontenera) from the XPO collection
 * Dane in a grid, with toolbar actions to add, modify, delete, refresh, print or preview the
 * focused document, set or clear flags, and open its linked PZ. Add and modify both go through
 * Otworz, which edits in a separate UnitOfWork on Dane's data layer and reloads the list after the
 * dialog closes, whatever its result. Delete asks for confirmation and then works on the grid's
 * own object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady {
  public class ListaPWK_Okno : DevExpress.XtraEditors.XtraForm {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
    private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
    private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    /// <summary>
    /// The pickup documents the grid shows.
    /// </summary>
    private DevExpress.Xpo.XPCollection Dane;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWstawienia;
    private DevExpress.XtraGrid.Columns.GridColumn colDataOdbioru;
    private DevExpress.XtraGrid.Columns.GridColumn colOdebrany;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
    private DevExpress.XtraGrid.Columns.GridColumn colDaneKierowcy;
    private DevExpress.XtraGrid.Columns.GridColumn colWagaTara;
    private DevExpress.XtraGrid.Columns.GridColumn colWagaBrutto;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    private DevExpress.XtraBars.BarSubItem MenuEksportuj;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
    private DevExpress.XtraGrid.Columns.GridColumn colKontener;
    private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
    private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
    private DevExpress.XtraGrid.Columns.GridColumn colPrzewidywanaDataOdbioru;
    private DevExpress.XtraBars.BarSubItem MenuPowiazane;
    private DevExpress.XtraBars.BarButtonItem MenuPowiazane_PZ;
    private DevExpress.XtraGrid.Columns.GridColumn colDokumentMagazynowy_Numer;
    private DevExpress.XtraGrid.Columns.GridColumn colGotowyDoOdebrania;
    private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;

    public ListaPWK_Okno() {
      InitializeComponent();
    }

    /// <summary>Opens the pickup document editor on the document (a new one when null), in a unit of work of its own, and reloads the list.</summary>
    private void Otworz(PotwierdzenieWystawieniaKontenera xDokument = null) {
      // The unit of work shares Dane's data layer but not its session, so the editor works on
      // separate object instances; the list sees the saved result only through the reload.
      var uow = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
      // Null creates a new document inside uow. Otherwise the same document is fetched by Id into
      // uow, so edits in the window do not touch the grid's object.
      using(var okno = new PWKOkno { Sesja = uow, xModel = xDokument == null ? new PotwierdzenieWystawieniaKontenera(uow) : uow.GetObjectByKey<PotwierdzenieWystawieniaKontenera>(xDokument.Id) })
        okno.ShowDialog(this);
      // The list is reloaded after Cancel as well as after OK.
      Przycisk_Odswiez_ItemClick(null, null);
    }

    private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Otworz(); }

    private void ModyfikujDokument() {
      // Does nothing when no confirmation row is focused.
      if(WidokListy.GetFocusedRow() is PotwierdzenieWystawieniaKontenera xDokument) Otworz(xDokument);
    }

    private void UsunDokument() {
      if(WidokListy.GetFocusedRow() is PotwierdzenieWystawieniaKontenera xDokument && XtraMessageBox.Show("Czy na pewno usunąć dokument ?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
        // Deletes the grid's own instance in Dane's session, then reloads the list.
        xDokument.Delete();
        Przycisk_Odswiez_ItemClick(null, null);
      }
    }

    private void Lista_DoubleClick(object sender, EventArgs e) { ModyfikujDokument(); }

    private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ModyfikujDokument(); }

    private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { UsunDokument(); }

    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      Dane.Reload();
      WidokListy.RefreshData();
    }

    /// <summary>
    /// Prints the focused confirmation (false); the preview handler passes true. The
    /// null-conditional call makes either one do nothing when no confirmation is focused.
    /// </summary>
    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      (WidokListy.GetFocusedRow() as PotwierdzenieWystawieniaKontenera)?.Drukuj(false);
    }

    private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      (WidokListy.GetFocusedRow() as PotwierdzenieWystawieniaKontenera)?.Drukuj(true);
    }

    private void ListaPWK_Okno_Load(object sender, EventArgs e) { }

    private void ListaPWK_Okno_FormClosing(object sender, FormClosingEventArgs e) { }

    /// <summary>
    /// Menu entry under MenuPowiazane that opens the goods receipt linked to the pickup document:
    /// the PZ Odpady whose UUID the focused confirmation keeps (DokumentMagazynowy_UUID), in its window.
    /// </summary>
    private void MenuPowiazane_PZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // Stops when there is no focused confirmation or when its DokumentMagazynowy_UUID is null or
      // empty.
      if(!(WidokListy.GetFocusedRow() is PotwierdzenieWystawieniaKontenera xDokument) || string.IsNullOrEmpty(xDokument.DokumentMagazynowy_UUID)) return;
      var uow = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
      // Looks up the PZ by equality on its UUID field inside the new unit of work; FindObject
      // returns null when nothing matches, and the next line then leaves quietly.
      var pz = uow.FindObject<xPZOdpady>(new DevExpress.Data.Filtering.BinaryOperator("UUID", xDokument.DokumentMagazynowy_UUID));
      if(pz == null) return;
      // The PZ window opens modally at 900 by 720, centred on this form, and works in the same
      // unit of work as the lookup.
      using(var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz, Size = new System.Drawing.Size(900, 720), StartPosition = FormStartPosition.CenterParent })
        okno.ShowDialog(this);
    }

    private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Passing false clears the flag on the selected rows; the next handler omits the argument to
      // set it.
      Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(PotwierdzenieWystawieniaKontenera), false);
    }

    private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(PotwierdzenieWystawieniaKontenera));
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Columns bind to document fields, some through nested paths (Kontener.Nazwa,
    /// Kontrahent.KodKontrahenta, Kontrahent.Nazwa). Every column is made visible except colFlaga,
    /// which is hidden afterwards. The grid fills the form, and its double-click opens the focused
    /// document for editing.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
      bar1 = new DevExpress.XtraBars.Bar();
      PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
      PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
      PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
      Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
      MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
      MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
      MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
      MenuPowiazane_PZ = new DevExpress.XtraBars.BarButtonItem();
      Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
      Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      Dane = new DevExpress.Xpo.XPCollection(components);
      Lista = new DevExpress.XtraGrid.GridControl();
      WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
      colDataWstawienia = new DevExpress.XtraGrid.Columns.GridColumn();
      colDataOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
      colOdebrany = new DevExpress.XtraGrid.Columns.GridColumn();
      colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
      colDaneKierowcy = new DevExpress.XtraGrid.Columns.GridColumn();
      colWagaTara = new DevExpress.XtraGrid.Columns.GridColumn();
      colWagaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
      colKontener = new DevExpress.XtraGrid.Columns.GridColumn();
      colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
      colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
      colPrzewidywanaDataOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
      colDokumentMagazynowy_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
      colGotowyDoOdebrania = new DevExpress.XtraGrid.Columns.GridColumn();
      colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
      ((ISupportInitialize)PaskiNarzedzi).BeginInit();
      ((ISupportInitialize)Dane).BeginInit();
      ((ISupportInitialize)Lista).BeginInit();
      ((ISupportInitialize)WidokListy).BeginInit();
      SuspendLayout();

      PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
      PaskiNarzedzi.DockControls.Add(barDockControlTop);
      PaskiNarzedzi.DockControls.Add(barDockControlBottom);
      PaskiNarzedzi.DockControls.Add(barDockControlLeft);
      PaskiNarzedzi.DockControls.Add(barDockControlRight);
      PaskiNarzedzi.Form = this;
      PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, Przycisk_Odswiez,
        MenuEksportuj, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_Podglad,
        MenuPowiazane, MenuPowiazane_PZ, Przycisk_UstawFlage, Przycisk_UsunFlage });

      bar1.BarName = "bar1";
      bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
        PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, Przycisk_Odswiez,
        MenuDrukuj, MenuEksportuj, MenuPowiazane, Przycisk_UstawFlage, Przycisk_UsunFlage });

      MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad });
      MenuPowiazane.AddItems(new DevExpress.XtraBars.BarItem[] { MenuPowiazane_PZ });

      PrzyciskDodaj.Caption = "Dodaj";
      PrzyciskModyfikuj.Caption = "Modyfikuj";
      PrzyciskUsun.Caption = "Usuń";
      Przycisk_Odswiez.Caption = "Odśwież";
      MenuDrukuj.Caption = "Drukowanie";
      MenuDrukuj_Drukuj.Caption = "Drukuj";
      MenuDrukuj_Podglad.Caption = "Podgląd";
      MenuEksportuj.Caption = "Eksportuj";
      MenuPowiazane.Caption = "Powiązane";
      MenuPowiazane_PZ.Caption = "PZ";
      Przycisk_UstawFlage.Caption = "Ustaw flagę";
      Przycisk_UsunFlage.Caption = "Usuń flagę";
      PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;
      PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;
      PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;
      Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
      MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
      MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;
      MenuPowiazane_PZ.ItemClick += MenuPowiazane_PZ_ItemClick;
      Przycisk_UstawFlage.ItemClick += Przycisk_UstawFlage_ItemClick;
      Przycisk_UsunFlage.ItemClick += Przycisk_UsunFlage_ItemClick;

      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = DockStyle.Top;
      barDockControlTop.Manager = PaskiNarzedzi;
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = DockStyle.Bottom;
      barDockControlBottom.Manager = PaskiNarzedzi;
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = DockStyle.Left;
      barDockControlLeft.Manager = PaskiNarzedzi;
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = DockStyle.Right;
      barDockControlRight.Manager = PaskiNarzedzi;

      Lista.Dock = DockStyle.Fill;
      Lista.MainView = WidokListy;
      Lista.MenuManager = PaskiNarzedzi;
      Lista.Name = "Lista";
      Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
      Lista.DoubleClick += Lista_DoubleClick;
      Lista.DataSource = Dane;
      Dane.ObjectType = typeof(PotwierdzenieWystawieniaKontenera);

      WidokListy.GridControl = Lista;
      WidokListy.Name = "WidokListy";
      WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colNumer, colDataWstawienia, colDataOdbioru, colOdebrany, colNumerRejestracyjny,
        colDaneKierowcy, colWagaTara, colWagaBrutto, colKontener, colKodKontrahenta,
        colKontrahent, colPrzewidywanaDataOdbioru, colDokumentMagazynowy_Numer,
        colGotowyDoOdebrania, colFlaga });
      colNumer.Caption = "Numer";
      colNumer.FieldName = "Numer";
      colDataWstawienia.Caption = "Data wstawienia";
      colDataWstawienia.FieldName = "DataWstawienia";
      colDataOdbioru.Caption = "Data odbioru";
      colDataOdbioru.FieldName = "DataOdbioru";
      colOdebrany.Caption = "Odebrany";
      colOdebrany.FieldName = "Odebrany";
      colNumerRejestracyjny.Caption = "Nr rejestracyjny";
      colNumerRejestracyjny.FieldName = "NumerRejestracyjny";
      colDaneKierowcy.Caption = "Kierowca";
      colDaneKierowcy.FieldName = "DaneKierowcy";
      colWagaTara.Caption = "Waga tara";
      colWagaTara.FieldName = "WagaTara";
      colWagaBrutto.Caption = "Waga brutto";
      colWagaBrutto.FieldName = "WagaBrutto";
      colKontener.Caption = "Kontener";
      colKontener.FieldName = "Kontener.Nazwa";
      colKodKontrahenta.Caption = "Kod kontrahenta";
      colKodKontrahenta.FieldName = "Kontrahent.KodKontrahenta";
      colKontrahent.Caption = "Kontrahent";
      colKontrahent.FieldName = "Kontrahent.Nazwa";
      colPrzewidywanaDataOdbioru.Caption = "Przewidywana data odbioru";
      colPrzewidywanaDataOdbioru.FieldName = "PrzewidywanaDataOdbioru";
      colDokumentMagazynowy_Numer.Caption = "Dokument magazynowy";
      colDokumentMagazynowy_Numer.FieldName = "DokumentMagazynowy_Numer";
      colGotowyDoOdebrania.Caption = "Gotowy do odebrania";
      colGotowyDoOdebrania.FieldName = "GotowyDoOdebrania";
      colFlaga.Caption = "Flaga";
      colFlaga.FieldName = "Flaga";
      foreach(DevExpress.XtraGrid.Columns.GridColumn kolumna in WidokListy.Columns) {
        kolumna.Visible = true;
      }
      colFlaga.Visible = false;

      Controls.Add(Lista);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Name = "ListaPWK_Okno";
      Text = "Lista PWK";
      Load += ListaPWK_Okno_Load;
      FormClosing += ListaPWK_Okno_FormClosing;

      ((ISupportInitialize)PaskiNarzedzi).EndInit();
      ((ISupportInitialize)Dane).EndInit();
      ((ISupportInitialize)Lista).EndInit();
      ((ISupportInitialize)WidokListy).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
