/*
 * Shows xPPO2 documents from the XPO collection Dane in a grid and runs toolbar actions on the
 * focused or selected rows: add, edit, delete, refresh, print, preview, export, flagging and the
 * stock-effect operations. Adding and editing open xPPO2_Okno on an object held in a fresh
 * UnitOfWork, and the list is re-read only after that window returns OK. The form also works as a
 * picker: OK stores the focused row in xModel and closes with DialogResult.OK. Whenever the form
 * closes, an active transaction in Baza.Transakcja is rolled back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady {
  public class ListaPPO2_Okno : DevExpress.XtraEditors.XtraForm {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private xPPO2 _xModel;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_Numer;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_DataWystawienia;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_Proces;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_MasaPrzetwarzana;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_MasaWytworzona;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_MagazynZrodlowy;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_MagazynDocelowy;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_Instalacja;
    private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
    private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
    private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
    private DevExpress.XtraBars.BarSubItem MenuRaporty;
    private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raporty_PPO2_Okno;
    private DevExpress.XtraBars.BarSubItem MenuWidok;
    private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazZawartosc;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Zrodlo;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarButtonItem MenuRaporty_PPO2_Dokumenty;
    private DevExpress.XtraGrid.Columns.GridColumn ListaPPO2_Okno_KosztMagazynowy;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Lista;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
    private DevExpress.XtraBars.BarButtonItem MenuWidok_Historia_OperacjeMagazynowe;
    private DevExpress.XtraBars.BarButtonItem MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy;
    /// <summary>
    /// XPCollection of xPPO2 bound as the grid's DataSource; Reload re-reads it from its session,
    /// and the flag actions receive it together with the view.
    /// </summary>
    private DevExpress.Xpo.XPCollection Dane;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj_WybranyDokument;
    private DevExpress.XtraBars.BarSubItem MenuPodglad_WybranyDokument;
    private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszInstalacje;
    private DevExpress.XtraBars.BarSubItem MenuEksportuj;
    private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
    private DevExpress.XtraBars.BarSubItem MenuBDO;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
    private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
    private DevExpress.XtraGrid.Columns.GridColumn colWytworzone_WartoscNetto;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajSkutekMagazynowy;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WywolajSkutekMagazynowy;
    private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
    private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
    private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;

    public ListaPPO2_Okno() {
      InitializeComponent();
      // Eksportuj → Lista: the list as shown, to a file of the format picked.
      Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj_Lista, Lista);
      // Drukuj → Drukuj wybrany dokument / Podgląd wybranego dokumentu: the standard printout.
      foreach (var menu in new[] { MenuDrukuj_WybranyDokument, MenuPodglad_WybranyDokument }) {
        // Each of the two submenus gets its own item. Tag holds true only for the preview submenu,
        // and Wydruk_ItemClick casts Tag to bool to choose between preview and print.
        var pozycja = new DevExpress.XtraBars.BarButtonItem { Caption = "Standardowy", Tag = menu == MenuPodglad_WybranyDokument };
        pozycja.ItemClick += Wydruk_ItemClick;
        PaskiNarzedzi.Items.Add(pozycja);
        menu.AddItem(pozycja);
      }
    }

    public xPPO2 xModel {
      get {
        return _xModel;
      }

      set {
        _xModel = value;
      }
    }

    /// <summary>Prints (Tag false) or previews (Tag true) each selected document.</summary>
    private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // Row handles are turned into row objects, OfType drops anything that is not an xPPO2, and
      // each remaining document is printed or previewed in selection order.
      foreach (xPPO2 xDokument in WidokListy.GetSelectedRows().Select(w => WidokListy.GetRow(w)).OfType<xPPO2>().ToList())
        xDokument.Drukuj((bool)e.Item.Tag);
    }

    private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // Reload re-reads the documents from the database; RefreshData then redraws the grid from
      // the reloaded collection.
      Dane.Reload();
      WidokListy.RefreshData();
    }

    private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // Both conditions must hold: there must be a focused xPPO2 and the user must answer OK.
      // Otherwise nothing changes.
      if(WidokListy.GetFocusedRow() is xPPO2 xDokument && XtraMessageBox.Show("Czy na pewno usunąć dokument ?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
        // The issue-side stock effect is reversed first, then the receipt-side effect, and only
        // then is the document deleted in the grid's own session.
        xDokument.OdwolajSkutekMagazynowy_Wydanie();
        xDokument.OdwolajSkutekMagazynowy_Przyjecie();
        xDokument.Delete();
        // The refresh handler ignores its arguments, so passing this handler's arguments on is
        // harmless.
        PrzyciskOdswiez_ItemClick(sender, e);
      }
    }

    /// <summary>A new PPO 2 in its window, in a unit of work of its own; the list is read anew after OK.</summary>
    private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The parameterless UnitOfWork uses XPO's default data layer. The new document's issue date
      // starts as today.
      Edytuj(new xPPO2(new DevExpress.Xpo.UnitOfWork()) { DataWystawienia = DateTime.Today });
    }

    private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if (WidokListy.GetFocusedRow() is xPPO2 xDokument) {
        // The document is loaded by Id into a separate unit of work. Edits in the window therefore
        // change a separate instance, not the grid's object, and the grid shows them only after
        // the refresh that follows OK.
        var sesja = new DevExpress.Xpo.UnitOfWork();
        Edytuj(sesja.GetObjectByKey<xPPO2>(xDokument.Id));
      }
    }

    private void WidokListy_DoubleClick(object sender, EventArgs e) {
      // e is null here, which works because the modify handler never reads it.
      PrzyciskModyfikuj_ItemClick(sender, null);
    }

    private void Edytuj(xPPO2 xDokument) {
      // The editor is disposed when it closes. Only DialogResult.OK reloads the list; Cancel
      // leaves the rows as they were.
      using (var okno = new xPPO2_Okno { xModel = xDokument })
        if (okno.ShowDialog(this) == DialogResult.OK) PrzyciskOdswiez_ItemClick(null, null);
    }

    private void MenuRaporty_Raporty_PPO2_Okno_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      Allemex.Program.OtworzOknoNaKarcie(new Raporty_PPO2_Okno());
    }

    private void MenuRaporty_PPO2_Dokumenty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      Allemex.Program.OtworzOknoNaKarcie(new Raporty_PPO2_Dokumenty_Okno());
    }

    private void MenuDrukuj_Lista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Lista.Print();
    }

    private void MenuDrukuj_PodgladListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Lista.ShowPrintPreview();
    }

    private void MenuWidok_Historia_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(WidokListy.GetFocusedRow() is xPPO2 xDokument) {
        // Opens the warehouse-operation history for this document's number; the next handler does
        // the same for the source document (Zrodlo).
        Allemex.Dodatki.Biuro.PodgladOperacjiMagazynowej(xDokument.Numer);
      }
    }

    private void MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(WidokListy.GetFocusedRow() is xPPO2 xDokument) {
        Allemex.Dodatki.Biuro.PodgladOperacjiMagazynowej(xDokument.Zrodlo.Numer);
      }
    }

    private void MenuSpecjalne_PrzypiszInstalacje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      xPPO2 xDokument = WidokListy.GetFocusedRow() as xPPO2;

      // Returns quietly when the grid cannot take focus, when no xPPO2 is focused, or when the
      // document is Niepotwierdzony.
      if (!Lista.CanFocus || xDokument is null || xDokument.Niepotwierdzony) {
        return;
      }

      if(MessageBox.Show(text: "Czy na pewno ustawić wszystkim przetwarzanym instalację zleceniobiorcy?", caption: "Przypisanie instalacji", buttons: MessageBoxButtons.YesNo) != DialogResult.Yes) {
        return;
      }

      // UsBialeMyszy.Włącz is paired with Wyłącz in finally, so the call after the loop runs even
      // if a Save throws.
      UsBialeMyszy.Włącz();
      try {
        // Works on two levels: each processed item and every item under it take the document's
        // Instalacja and are saved one by one.
        foreach (var pozycja in xDokument.Przetworzone) {
          pozycja.Instalacja = xDokument.Instalacja;
          pozycja.Save();

          foreach (var pozycja2 in pozycja.Przetworzone) {
            pozycja2.Instalacja = xDokument.Instalacja;
            pozycja2.Save();
          }
        }

        // CzyIstniejePZ reports a linked PZ through its out argument. When one exists, the
        // container of each of its items gets the same installation, and the PZ is saved and its
        // session's transaction committed.
        xDokument.CzyIstniejePZ(out xPZOdpady xPZ);
        if(!(xPZ is null)) {
          xPZ.Pozycje.ForEach(p => p.Kontener.Instalacja = xDokument.Instalacja);
          xPZ.Save();
          xPZ.Session.CommitTransaction();
        }
      }
      finally {
        UsBialeMyszy.Wyłącz();
      }
    }

    private void ListaPPO2_Okno_Load(object sender, EventArgs e) { }

    /// <summary>Picker OK: the focused document is the one chosen.</summary>
    private void Przycisk_OK_Click(object sender, EventArgs e) {
      // This is null when the focused row is not an xPPO2, but the form still closes with OK.
      xModel = WidokListy.GetFocusedRow() as xPPO2;
      DialogResult = DialogResult.OK;
    }

    private void ListaPPO2_Okno_FormClosing(object sender, FormClosingEventArgs e) {
      // Runs on every kind of close, including OK, Cancel and the window's close box, so an open
      // shared transaction is undone.
      if(Allemex.Dodatki.Baza.Transakcja.Aktywna) {
        Allemex.Dodatki.Baza.Transakcja.Cofnij();
      }
    }

    private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    private void MenuSpecjalne_OdwolajSkutekMagazynowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(WidokListy.GetFocusedRow() is xPPO2 xDokument) {
        // Only the receipt-side effect is reversed here, whereas delete reverses both sides.
        xDokument.OdwolajSkutekMagazynowy_Przyjecie();
        xDokument.Save();
      }
    }

    private void MenuSpecjalne_WywolajSkutekMagazynowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(WidokListy.GetFocusedRow() is xPPO2 xDokument) {
        UsBialeMyszy.Włącz();

        try {
          foreach(var pozycjaZrodlowa in xDokument.Przetworzone) {
            // Nested items first, then the document's own processed items: those for which the
            // check reports no issue operation are removed and deleted, and the out value is
            // discarded. After that, the receipt effect is set again and the document is saved.
            pozycjaZrodlowa.Przetworzone.RemoveListAndDelete(pozycjaZrodlowa.Przetworzone.Where(p => p.NieistniejeOperacjaWyjęcia_MagazynowaOdpadow_Przyjecie(out MagazynOdpady_Wydanie xWyjecie)));
          }

          xDokument.Przetworzone.RemoveListAndDelete(xDokument.Przetworzone.Where(p => p.NieistniejeOperacjaWyjęcia_MagazynowaOdpadow_Przyjecie(out MagazynOdpady_Wydanie xWyjecie)));

          xDokument.UstawSkutekMagazynowy_Przyjecie();
          xDokument.Save();
        }
        finally {
          UsBialeMyszy.Wyłącz();
        }
      }
    }

    private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Sets the flag on the selected xPPO2 rows; the next handler makes the same call with false.
      Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPPO2));
    }

    private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPPO2), false);
    }

    protected override void Dispose(bool disposing) {
      // components owns the bar manager and the Dane collection, so disposing it releases both
      // with the form.
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the toolbar, menus, grid and OK/Anuluj layout. The grid's columns take their field
    /// names and captions from two parallel arrays by index, so a new column needs an entry at the
    /// same position in both, or the loop indexes past their end. Anuluj closes with Cancel through
    /// its DialogResult, while OK goes through Przycisk_OK_Click; AcceptButton and CancelButton tie
    /// Enter and Escape to them.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
      bar1 = new DevExpress.XtraBars.Bar();
      PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
      PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
      PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
      PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
      MenuRaporty = new DevExpress.XtraBars.BarSubItem();
      MenuRaporty_Raporty_PPO2_Okno = new DevExpress.XtraBars.BarButtonItem();
      MenuRaporty_PPO2_Dokumenty = new DevExpress.XtraBars.BarButtonItem();
      MenuWidok = new DevExpress.XtraBars.BarSubItem();
      MenuWidok_PokazZawartosc = new DevExpress.XtraBars.BarButtonItem();
      MenuWidok_Historia_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
      MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy = new DevExpress.XtraBars.BarButtonItem();
      MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      MenuDrukuj_Lista = new DevExpress.XtraBars.BarButtonItem();
      MenuDrukuj_PodgladListy = new DevExpress.XtraBars.BarButtonItem();
      MenuDrukuj_WybranyDokument = new DevExpress.XtraBars.BarSubItem();
      MenuPodglad_WybranyDokument = new DevExpress.XtraBars.BarSubItem();
      MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
      MenuSpecjalne_PrzypiszInstalacje = new DevExpress.XtraBars.BarButtonItem();
      MenuSpecjalne_OdwolajSkutekMagazynowy = new DevExpress.XtraBars.BarButtonItem();
      MenuSpecjalne_WywolajSkutekMagazynowy = new DevExpress.XtraBars.BarButtonItem();
      MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
      MenuBDO = new DevExpress.XtraBars.BarSubItem();
      MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
      MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
      Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
      Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      Lista = new DevExpress.XtraGrid.GridControl();
      WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      WidokListy_Zrodlo = new DevExpress.XtraGrid.Views.Grid.GridView();
      ListaPPO2_Okno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_Proces = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_MasaPrzetwarzana = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_MasaWytworzona = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_MagazynZrodlowy = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_MagazynDocelowy = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_Instalacja = new DevExpress.XtraGrid.Columns.GridColumn();
      ListaPPO2_Okno_KosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
      colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
      colWytworzone_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
      colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
      colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
      colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
      colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      Dane = new DevExpress.Xpo.XPCollection(components);
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
      Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
      Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      ((ISupportInitialize)PaskiNarzedzi).BeginInit();
      ((ISupportInitialize)Lista).BeginInit();
      ((ISupportInitialize)WidokListy).BeginInit();
      ((ISupportInitialize)WidokListy_Zrodlo).BeginInit();
      ((ISupportInitialize)Dane).BeginInit();
      ((ISupportInitialize)layoutControl1).BeginInit();
      ((ISupportInitialize)Root).BeginInit();
      layoutControl1.SuspendLayout();
      SuspendLayout();

      PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
      PaskiNarzedzi.DockControls.Add(barDockControlTop);
      PaskiNarzedzi.DockControls.Add(barDockControlBottom);
      PaskiNarzedzi.DockControls.Add(barDockControlLeft);
      PaskiNarzedzi.DockControls.Add(barDockControlRight);
      PaskiNarzedzi.Form = this;
      PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOdswiez,
        MenuRaporty, MenuRaporty_Raporty_PPO2_Okno, MenuRaporty_PPO2_Dokumenty,
        MenuWidok, MenuWidok_PokazZawartosc, MenuWidok_Historia_OperacjeMagazynowe, MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy,
        MenuDrukuj, MenuDrukuj_Lista, MenuDrukuj_PodgladListy, MenuDrukuj_WybranyDokument, MenuPodglad_WybranyDokument,
        MenuSpecjalne, MenuSpecjalne_PrzypiszInstalacje, MenuSpecjalne_OdwolajSkutekMagazynowy, MenuSpecjalne_WywolajSkutekMagazynowy,
        MenuEksportuj, MenuEksportuj_Lista,
        MenuBDO, MenuBDO_Wyslij, MenuBDO_Wycofaj,
        Przycisk_UstawFlage, Przycisk_UsunFlage });

      bar1.BarName = "bar1";
      bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
        PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOdswiez,
        MenuWidok, MenuRaporty, MenuDrukuj, MenuEksportuj, MenuSpecjalne, MenuBDO,
        Przycisk_UstawFlage, Przycisk_UsunFlage });

      MenuRaporty.AddItems(new DevExpress.XtraBars.BarItem[] { MenuRaporty_Raporty_PPO2_Okno, MenuRaporty_PPO2_Dokumenty });
      MenuWidok.AddItems(new DevExpress.XtraBars.BarItem[] { MenuWidok_PokazZawartosc, MenuWidok_Historia_OperacjeMagazynowe, MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy });
      MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { MenuDrukuj_Lista, MenuDrukuj_PodgladListy, MenuDrukuj_WybranyDokument, MenuPodglad_WybranyDokument });
      MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] { MenuSpecjalne_PrzypiszInstalacje, MenuSpecjalne_OdwolajSkutekMagazynowy, MenuSpecjalne_WywolajSkutekMagazynowy });
      MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { MenuEksportuj_Lista });
      MenuBDO.AddItems(new DevExpress.XtraBars.BarItem[] { MenuBDO_Wyslij, MenuBDO_Wycofaj });

      PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;
      PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;
      PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;
      PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
      MenuRaporty_Raporty_PPO2_Okno.ItemClick += MenuRaporty_Raporty_PPO2_Okno_ItemClick;
      MenuRaporty_PPO2_Dokumenty.ItemClick += MenuRaporty_PPO2_Dokumenty_ItemClick;
      MenuWidok_Historia_OperacjeMagazynowe.ItemClick += MenuWidok_Historia_OperacjeMagazynowe_ItemClick;
      MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy.ItemClick += MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy_ItemClick;
      MenuDrukuj_Lista.ItemClick += MenuDrukuj_Lista_ItemClick;
      MenuDrukuj_PodgladListy.ItemClick += MenuDrukuj_PodgladListy_ItemClick;
      MenuSpecjalne_PrzypiszInstalacje.ItemClick += MenuSpecjalne_PrzypiszInstalacje_ItemClick;
      MenuSpecjalne_OdwolajSkutekMagazynowy.ItemClick += MenuSpecjalne_OdwolajSkutekMagazynowy_ItemClick;
      MenuSpecjalne_WywolajSkutekMagazynowy.ItemClick += MenuSpecjalne_WywolajSkutekMagazynowy_ItemClick;
      MenuBDO_Wyslij.ItemClick += MenuBDO_Wyslij_ItemClick;
      MenuBDO_Wycofaj.ItemClick += MenuBDO_Wycofaj_ItemClick;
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

      Dane.ObjectType = typeof(xPPO2);

      Lista.DataSource = Dane;
      Lista.MainView = WidokListy;
      Lista.MenuManager = PaskiNarzedzi;
      Lista.Name = "Lista";
      Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy, WidokListy_Zrodlo });

      WidokListy.GridControl = Lista;
      WidokListy.Name = "WidokListy";
      WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        ListaPPO2_Okno_Numer, ListaPPO2_Okno_DataWystawienia, ListaPPO2_Okno_Proces,
        ListaPPO2_Okno_MasaPrzetwarzana, ListaPPO2_Okno_MasaWytworzona,
        ListaPPO2_Okno_MagazynZrodlowy, ListaPPO2_Okno_MagazynDocelowy, ListaPPO2_Okno_Instalacja,
        ListaPPO2_Okno_KosztMagazynowy, colBDO_Przeslij, colWytworzone_WartoscNetto, colBezMagazynu,
        colFlaga, colUwagi, colKomentarz });
      string[] naglowki = { "Numer", "Data wystawienia", "Proces", "Masa przetwarzana", "Masa wytworzona", "Magazyn źródłowy", "Magazyn docelowy", "Instalacja",
        "Koszt magazynowy", "Przesłać do BDO", "Wartość netto wytworzonych", "Bez magazynu", "Flaga", "Uwagi", "Komentarz" };
      // Each column shows the document's field its name ends with (ListaPPO2_Okno_Numer: Numer, colFlaga: Flaga).
      string[] pola = { "Numer", "DataWystawienia", "Proces", "MasaPrzetwarzana", "MasaWytworzona", "MagazynZrodlowy", "MagazynDocelowy", "Instalacja",
        "KosztMagazynowy", "BDO_Przeslij", "Wytworzone_WartoscNetto", "BezMagazynu", "Flaga", "Uwagi", "Komentarz" };
      for(int i = 0; i < WidokListy.Columns.Count; i++) {
        var kolumna = WidokListy.Columns[i];
        kolumna.Visible = true;
        kolumna.FieldName = pola[i];
        kolumna.Caption = naglowki[i];
      }
      foreach(var (element, tekst) in new (DevExpress.XtraBars.BarItem, string)[] {
        (PrzyciskDodaj, "Dodaj"), (PrzyciskModyfikuj, "Modyfikuj"), (PrzyciskUsun, "Usuń"), (PrzyciskOdswiez, "Odśwież"),
        (MenuRaporty, "Raporty"), (MenuRaporty_Raporty_PPO2_Okno, "Raport PPO2"), (MenuRaporty_PPO2_Dokumenty, "Dokumenty PPO2"),
        (MenuWidok, "Widok"), (MenuWidok_PokazZawartosc, "Pokaż zawartość"), (MenuWidok_Historia_OperacjeMagazynowe, "Historia operacji magazynowych"),
        (MenuWidok_Historia_OperacjeMagazynowe_Zrodlowy, "Historia operacji magazynu źródłowego"),
        (MenuDrukuj, "Drukuj"), (MenuDrukuj_Lista, "Drukuj listę"), (MenuDrukuj_PodgladListy, "Podgląd listy"), (MenuDrukuj_WybranyDokument, "Drukuj wybrany dokument"),
        (MenuPodglad_WybranyDokument, "Podgląd wybranego dokumentu"), (MenuSpecjalne, "Specjalne"), (MenuSpecjalne_PrzypiszInstalacje, "Przypisz instalację"),
        (MenuSpecjalne_OdwolajSkutekMagazynowy, "Odwołaj skutek magazynowy"), (MenuSpecjalne_WywolajSkutekMagazynowy, "Wywołaj skutek magazynowy"),
        (MenuEksportuj, "Eksportuj"), (MenuEksportuj_Lista, "Lista"), (MenuBDO, "BDO"), (MenuBDO_Wyslij, "Wyślij do BDO"), (MenuBDO_Wycofaj, "Wycofaj z BDO"),
        (Przycisk_UstawFlage, "Ustaw flagę"), (Przycisk_UsunFlage, "Usuń flagę") })
        element.Caption = tekst;
      WidokListy.DoubleClick += WidokListy_DoubleClick;

      WidokListy_Zrodlo.GridControl = Lista;
      WidokListy_Zrodlo.Name = "WidokListy_Zrodlo";

      Przycisk_OK.Name = "Przycisk_OK";
      Przycisk_OK.Text = "OK";
      Przycisk_Anuluj.Text = "Anuluj";
      Przycisk_OK.Click += Przycisk_OK_Click;
      Przycisk_Anuluj.Name = "Przycisk_Anuluj";
      Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

      layoutControl1.Controls.Add(Lista);
      layoutControl1.Controls.Add(Przycisk_OK);
      layoutControl1.Controls.Add(Przycisk_Anuluj);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Name = "layoutControl1";
      layoutControl1.Root = Root;

      Root.Name = "Root";
      Root.GroupBordersVisible = false;
      layoutControlItem3.Control = Lista;
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.TextVisible = false;
      Kontener_Pusty.Name = "Kontener_Pusty";
      Kontener_OK.Control = Przycisk_OK;
      Kontener_OK.Name = "Kontener_OK";
      Kontener_OK.TextVisible = false;
      Kontener_Anuluj.Control = Przycisk_Anuluj;
      Kontener_Anuluj.Name = "Kontener_Anuluj";
      Kontener_Anuluj.TextVisible = false;
      Root.AddItem(layoutControlItem3);
      Root.AddItem(Kontener_Pusty, layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
      Root.AddItem(Kontener_OK, Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
      Root.AddItem(Kontener_Anuluj, Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);

      AcceptButton = Przycisk_OK;
      CancelButton = Przycisk_Anuluj;
      Controls.Add(layoutControl1);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Name = "ListaPPO2_Okno";
      Text = "Lista PPO 2";
      Load += ListaPPO2_Okno_Load;
      FormClosing += ListaPPO2_Okno_FormClosing;

      ((ISupportInitialize)PaskiNarzedzi).EndInit();
      ((ISupportInitialize)Lista).EndInit();
      ((ISupportInitialize)WidokListy).EndInit();
      ((ISupportInitialize)WidokListy_Zrodlo).EndInit();
      ((ISupportInitialize)Dane).EndInit();
      ((ISupportInitialize)Root).EndInit();
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
