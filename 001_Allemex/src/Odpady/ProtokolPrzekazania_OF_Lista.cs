/*
 * Shows transfer protocols (PPS_2) in a read-only grid and runs toolbar actions on them. Each
 * refresh fetches a new collection through Papierz_PPS_2.PobierzWykazPrzelozonych, keeps it in
 * Dane and binds it to the grid. Adding and editing happen in a modal PPS_2_Edytor with its own
 * unit of work, after which the list is fetched again. Add, edit and delete act on one document,
 * while the special and BDO menu actions loop over every document in Dane. Sending to BDO first
 * checks the fiscal printer and stops with a message if a check fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Odpady;
using Allemex.Dodatki;
using DevExpress.Xpo;
using System.Linq;
using Allemex.Dokumenty.ZSEiE;

namespace Allemex.Odpady
{
  public class ProtokolPrzekazania_OF_Lista : Dodatki.Interfejs.dsXtraForm
  {
    //
    // Members
    //

    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    /// <summary>
    /// The collection bound to the grid. Each refresh replaces it, and the menu handlers read it,
    /// so they act on what the last refresh loaded.
    /// </summary>
    private DevExpress.Xpo.XPCollection Dane;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
    private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
    private DevExpress.XtraGrid.Columns.GridColumn colPrzeznaczenie;
    private DevExpress.XtraGrid.Columns.GridColumn colMetoda;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
    private DevExpress.XtraBars.BarSubItem MenuEksportuj;
    private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
    private DevExpress.XtraGrid.Columns.GridColumn colOdpadyKomunalne;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraBars.BarSubItem MenuBDO;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
    private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID;
    private DevExpress.XtraGrid.Columns.GridColumn colBDO_Ewidencja_Przyjeto;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_KEO_Przypisz;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
    private DevExpress.XtraBars.BarSubItem MenuWidok;
    private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Builds the controls and marks the title when configuration says this is a sandbox. It then
    /// loads the list at once, and the refresh handler ignores the null arguments it receives.
    /// </summary>
    public ProtokolPrzekazania_OF_Lista()
    {
      InitializeComponent();
      if (Konfiguracja.Ustawienie_JestPiaskownica) this.Text += " - PIASKOWNICA";

      Przycisk_Odswiez_ItemClick(null, null);
    }

    private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (PPS_2_Edytor przelozono = new PPS_2_Edytor())
      {
      przelozono.Resources.ApplyResources(przelozono, "$this");
      // The new document lives in the editor's unit of work, so nothing reaches the database
      // unless the editor commits it. The seller set in configuration is added as the receiving
      // party up front.
      przelozono.Podglad = new PPS_2(przelozono.UnitOfWork);
      przelozono.Podglad.DodajPodmiotPrzejmujacy(Konfiguracja.Ustawienie_UczestnikIdSprzedawca);
      przelozono.ShowDialog();
      }

      // The list is fetched again however the dialog was closed, so a document saved in the editor
      // shows up.
      Przycisk_Odswiez_ItemClick(sender, e);
    }


    void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Przycisk_Odswiez_ItemClick(null, null);
    }

    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // BeginUpdate and EndUpdate stop the view redrawing while the data source is swapped, and
      // the wait dialog closes when the using block ends.
      WidokListy.BeginUpdate();
      using (new DevExpress.Utils.WaitDialogForm("Trwa odczyt bazy danych...", "WEC - " + Konfiguracja.Ustawienie_NazwaOPD))
      {
        Dane = Papierz_PPS_2.PobierzWykazPrzelozonych();
        Lista.DataSource = Dane;
      }
      WidokListy.EndUpdate();
    }

    private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The focused protocol, after asking; deleted in the list's unit of work, which is then committed.
      if (!(WidokListy.GetFocusedRow() is PPS_2 dokument)) return;
      if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
      dokument.Delete();
      ((UnitOfWork)dokument.Session).CommitChanges();
      Przycisk_Odswiez_ItemClick(sender, e);
    }

    private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      WidokListy_DoubleClick(sender, e);
    }

    private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      WidokListy.Print();
    }

    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      WidokListy.ShowPrintPreview();
    }

    private void WidokListy_DoubleClick(object sender, EventArgs e)
    {
      // The focused protocol in the editor Dodaj opens, read again in the editor's own unit of work.
      if (!(WidokListy.GetFocusedRow() is PPS_2 dokument)) return;
      using (PPS_2_Edytor przelozono = new PPS_2_Edytor())
      {
        przelozono.Resources.ApplyResources(przelozono, "$this");
        przelozono.Podglad = przelozono.UnitOfWork.GetObjectByKey<PPS_2>(dokument.Id);
        przelozono.ShowDialog();
      }
      // Reloads so the grid shows what the editor committed rather than the objects Dane still
      // holds.
      Przycisk_Odswiez_ItemClick(null, null);
    }

    private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Every line of every listed document goes into one collection, so the storage operations
      // cover the whole list, not the focused row.
      XPCollection<PPS_2_Sprzet> Sprzet = new XPCollection<PPS_2_Sprzet>();
      foreach(var a in Dane.Cast<PPS_2>())
      {
        foreach (var b in a.Sprzet) Sprzet.Add(b);
      }

      MagazynArgs ArgMagazyn = new MagazynArgs();
      OperacjeMagazynowe.Odpady(Sprzet, ArgMagazyn);

      // Each pending command is popped and run through a fresh console on the unit of work
      // ArgMagazyn carries. The loop ends only when Pop has emptied the list.
      while (OperacjeMagazynowe.ModyfikacjeMagazynuLista.Count > 0)
      {
        Polecenia.Console console = new Polecenia.Console(ArgMagazyn.UnitOfWork, null);
        Polecenie polecenie = new Polecenie { CommandText = OperacjeMagazynowe.ModyfikacjeMagazynuLista.Pop(), AutoClose = ArgMagazyn.AutoClose };
        console.UruchomPolecenie(polecenie);
      }

      Przycisk_Odswiez_ItemClick(null, null);
    }


    private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ElzabDrukarka.FunkcjeElzab.Init(null);
      // The checks run in order, and the first one that fails shows a message and stops: a
      // register of 0 or less, a register above 19, or an IleMinelo result under 5. Only when all
      // three pass is the whole of Dane sent.
      const int KasaIndex = 1;
      int Rejestr = ElzabDrukarka.FunkcjeElzab.RejestrSprzedajaca(KasaIndex);

      if (Rejestr <= 0)
      {
        XtraMessageBox.Show("Brak połączenia z drukarką fiskalną", "Wystąpił błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      if (Rejestr > 19)
      {
        XtraMessageBox.Show("Na rejestrze sprzedającej kasy fiskalnej nie wystąpił błąd", "Wystąpił błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      if (ElzabDrukarka.FunkcjeElzab.IleMinelo(KasaIndex, Rejestr) < 5)
      {
        XtraMessageBox.Show("Uzyskaj nową datę na rejestrze sprzedającej kasy fiskalnej", "Wystąpił błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      CentralnaEwidencjaBDO.Wyslij(Dane);
    }

    private void MenuSpecjalne_KEO_Przypisz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Like the three loops below, this runs over every document in Dane, not the focused one. It
      // neither commits nor refreshes the list here.
      foreach(PPS_2 Dokument in Dane)
      {
        Dokument.DodajPozycjeKEO(Z_PPS_2.NieOkreslono);
      }
    }

    private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach(PPS_2 Dokument in Dane)
      {
        Dokument.Wycofaj();
      }
    }

    private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach(PPS_2 Dokument in Dane)
      {
        Dokument.GenerujArchiwumKarty();
      }
    }

    private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach(PPS_2 Dokument in Dane)
      {
        Dokument.UsuńArchiwum();
      }
    }

    /// <summary>
    /// Frees the designer components, the bar manager among them, before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: one top toolbar holds the buttons and sub-menus, and a grid fills the rest.
    /// The grid view is not editable, so a double-click opens the editor instead. The three
    /// gridColumn entries without a field stay hidden. MaxItemId 18 is one past the highest item Id
    /// used, 17.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
      this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_KEO_Przypisz = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem();
      this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
      this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
      this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
      this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
      this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrzeznaczenie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMetoda = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOdpadyKomunalne = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBDO_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBDO_Ewidencja_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
      this.SuspendLayout();
      //
      // PaskiNarzedzi
      //
      this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.Przycisk_Odswiez,
        this.Przycisk_Dodaj,
        this.Przycisk_Modyfikuj,
        this.Przycisk_Usun,
        this.MenuDrukuj,
        this.MenuDrukuj_Drukuj,
        this.MenuDrukuj_PodgladWydruku,
        this.MenuEksportuj,
        this.MenuSpecjalne,
        this.MenuSpecjalne_OperacjeMagazynowe,
        this.MenuSpecjalne_KEO_Przypisz,
        this.MenuSpecjalne_Archiwum_Oznacz,
        this.MenuSpecjalne_Archiwum_Usun,
        this.MenuBDO,
        this.MenuBDO_Wyslij,
        this.MenuBDO_Wycofaj,
        this.MenuWidok,
        this.MenuWidok_Wszystkie });
      this.PaskiNarzedzi.MaxItemId = 18;
      //
      // bar1
      //
      this.bar1.BarName = "Narzędzia";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.Text = "Narzędzia";
      this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
        this.Przycisk_Odswiez,
        this.Przycisk_Dodaj,
        this.Przycisk_Modyfikuj,
        this.Przycisk_Usun,
        this.MenuWidok,
        this.MenuDrukuj,
        this.MenuEksportuj,
        this.MenuSpecjalne,
        this.MenuBDO });
      //
      // Przycisk_Odswiez
      //
      this.Przycisk_Odswiez.Caption = "Odśwież";
      this.Przycisk_Odswiez.Id = 0;
      this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
      this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
      //
      // Przycisk_Dodaj
      //
      this.Przycisk_Dodaj.Caption = "Dodaj";
      this.Przycisk_Dodaj.Id = 1;
      this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
      this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
      //
      // Przycisk_Modyfikuj
      //
      this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
      this.Przycisk_Modyfikuj.Id = 2;
      this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
      this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
      //
      // Przycisk_Usun
      //
      this.Przycisk_Usun.Caption = "Usuń";
      this.Przycisk_Usun.Id = 3;
      this.Przycisk_Usun.Name = "Przycisk_Usun";
      this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
      //
      // MenuDrukuj
      //
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.Id = 4;
      this.MenuDrukuj.Name = "MenuDrukuj";
      this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
        this.MenuDrukuj_Drukuj,
        this.MenuDrukuj_PodgladWydruku });
      //
      // MenuDrukuj_Drukuj
      //
      this.MenuDrukuj_Drukuj.Caption = "Drukuj";
      this.MenuDrukuj_Drukuj.Id = 5;
      this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
      this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
      //
      // MenuDrukuj_PodgladWydruku
      //
      this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
      this.MenuDrukuj_PodgladWydruku.Id = 6;
      this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
      this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
      //
      // MenuEksportuj
      //
      this.MenuEksportuj.Caption = "Eksportuj";
      this.MenuEksportuj.Id = 7;
      this.MenuEksportuj.Name = "MenuEksportuj";
      //
      // MenuSpecjalne
      //
      this.MenuSpecjalne.Caption = "Specjalne";
      this.MenuSpecjalne.Id = 8;
      this.MenuSpecjalne.Name = "MenuSpecjalne";
      this.MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] {
        this.MenuSpecjalne_OperacjeMagazynowe,
        this.MenuSpecjalne_KEO_Przypisz,
        this.MenuSpecjalne_Archiwum_Oznacz,
        this.MenuSpecjalne_Archiwum_Usun });
      //
      // MenuSpecjalne_OperacjeMagazynowe
      //
      this.MenuSpecjalne_OperacjeMagazynowe.Caption = "Operacje magazynowe";
      this.MenuSpecjalne_OperacjeMagazynowe.Id = 9;
      this.MenuSpecjalne_OperacjeMagazynowe.Name = "MenuSpecjalne_OperacjeMagazynowe";
      this.MenuSpecjalne_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OperacjeMagazynowe_ItemClick);
      //
      // MenuSpecjalne_KEO_Przypisz
      //
      this.MenuSpecjalne_KEO_Przypisz.Caption = "Przypisz KEO";
      this.MenuSpecjalne_KEO_Przypisz.Id = 10;
      this.MenuSpecjalne_KEO_Przypisz.Name = "MenuSpecjalne_KEO_Przypisz";
      this.MenuSpecjalne_KEO_Przypisz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_KEO_Przypisz_ItemClick);
      //
      // MenuSpecjalne_Archiwum_Oznacz
      //
      this.MenuSpecjalne_Archiwum_Oznacz.Caption = "Archiwum - oznacz";
      this.MenuSpecjalne_Archiwum_Oznacz.Id = 11;
      this.MenuSpecjalne_Archiwum_Oznacz.Name = "MenuSpecjalne_Archiwum_Oznacz";
      this.MenuSpecjalne_Archiwum_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Oznacz_ItemClick);
      //
      // MenuSpecjalne_Archiwum_Usun
      //
      this.MenuSpecjalne_Archiwum_Usun.Caption = "Archiwum - usuń";
      this.MenuSpecjalne_Archiwum_Usun.Id = 12;
      this.MenuSpecjalne_Archiwum_Usun.Name = "MenuSpecjalne_Archiwum_Usun";
      this.MenuSpecjalne_Archiwum_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Usun_ItemClick);
      //
      // MenuBDO
      //
      this.MenuBDO.Caption = "BDO";
      this.MenuBDO.Id = 13;
      this.MenuBDO.Name = "MenuBDO";
      this.MenuBDO.AddItems(new DevExpress.XtraBars.BarItem[] {
        this.MenuBDO_Wyslij,
        this.MenuBDO_Wycofaj });
      //
      // MenuBDO_Wyslij
      //
      this.MenuBDO_Wyslij.Caption = "Wyślij";
      this.MenuBDO_Wyslij.Id = 14;
      this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
      this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
      //
      // MenuBDO_Wycofaj
      //
      this.MenuBDO_Wycofaj.Caption = "Wycofaj";
      this.MenuBDO_Wycofaj.Id = 15;
      this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
      this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
      //
      // MenuWidok
      //
      this.MenuWidok.Caption = "Widok";
      this.MenuWidok.Id = 16;
      this.MenuWidok.Name = "MenuWidok";
      this.MenuWidok.AddItems(new DevExpress.XtraBars.BarItem[] {
        this.MenuWidok_Wszystkie });
      //
      // MenuWidok_Wszystkie
      //
      this.MenuWidok_Wszystkie.Caption = "Wszystkie";
      this.MenuWidok_Wszystkie.Id = 17;
      this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
      this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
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
      this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lista.MainView = this.WidokListy;
      this.Lista.MenuManager = this.PaskiNarzedzi;
      this.Lista.Name = "Lista";
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
      //
      // WidokListy
      //
      this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colNumer,
        this.colDataWystawienia,
        this.colKodOdpadu,
        this.colRodzajOdpadu,
        this.gridColumn2,
        this.colIlosc,
        this.colJednostka,
        this.colPrzeznaczenie,
        this.colMetoda,
        this.gridColumn1,
        this.colOdpadyKomunalne,
        this.gridColumn3,
        this.colBDO_UUID,
        this.colBDO_Ewidencja_Przyjeto });
      this.WidokListy.GridControl = this.Lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsBehavior.Editable = false;
      this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
      //
      // colNumer
      //
      this.colNumer.Caption = "Numer";
      this.colNumer.FieldName = "Numer";
      this.colNumer.Name = "colNumer";
      this.colNumer.Visible = true;
      this.colNumer.VisibleIndex = 0;
      //
      // colDataWystawienia
      //
      this.colDataWystawienia.Caption = "Data wystawienia";
      this.colDataWystawienia.FieldName = "DataWystawienia";
      this.colDataWystawienia.Name = "colDataWystawienia";
      this.colDataWystawienia.Visible = true;
      this.colDataWystawienia.VisibleIndex = 1;
      //
      // colKodOdpadu
      //
      this.colKodOdpadu.Caption = "Kod odpadu";
      this.colKodOdpadu.FieldName = "KodOdpadu";
      this.colKodOdpadu.Name = "colKodOdpadu";
      this.colKodOdpadu.Visible = true;
      this.colKodOdpadu.VisibleIndex = 2;
      //
      // colRodzajOdpadu
      //
      this.colRodzajOdpadu.Caption = "Rodzaj odpadu";
      this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
      this.colRodzajOdpadu.Name = "colRodzajOdpadu";
      this.colRodzajOdpadu.Visible = true;
      this.colRodzajOdpadu.VisibleIndex = 3;
      //
      // gridColumn2
      //
      this.gridColumn2.Name = "gridColumn2";
      //
      // colIlosc
      //
      this.colIlosc.Caption = "Ilość";
      this.colIlosc.FieldName = "Ilosc";
      this.colIlosc.Name = "colIlosc";
      this.colIlosc.Visible = true;
      this.colIlosc.VisibleIndex = 4;
      //
      // colJednostka
      //
      this.colJednostka.Caption = "Jednostka";
      this.colJednostka.FieldName = "Jednostka";
      this.colJednostka.Name = "colJednostka";
      this.colJednostka.Visible = true;
      this.colJednostka.VisibleIndex = 5;
      //
      // colPrzeznaczenie
      //
      this.colPrzeznaczenie.Caption = "Przeznaczenie";
      this.colPrzeznaczenie.FieldName = "Przeznaczenie";
      this.colPrzeznaczenie.Name = "colPrzeznaczenie";
      this.colPrzeznaczenie.Visible = true;
      this.colPrzeznaczenie.VisibleIndex = 6;
      //
      // colMetoda
      //
      this.colMetoda.Caption = "Metoda";
      this.colMetoda.FieldName = "Metoda";
      this.colMetoda.Name = "colMetoda";
      this.colMetoda.Visible = true;
      this.colMetoda.VisibleIndex = 7;
      //
      // gridColumn1
      //
      this.gridColumn1.Name = "gridColumn1";
      //
      // colOdpadyKomunalne
      //
      this.colOdpadyKomunalne.Caption = "Odpady komunalne";
      this.colOdpadyKomunalne.FieldName = "OdpadyKomunalne";
      this.colOdpadyKomunalne.Name = "colOdpadyKomunalne";
      this.colOdpadyKomunalne.Visible = true;
      this.colOdpadyKomunalne.VisibleIndex = 8;
      //
      // gridColumn3
      //
      this.gridColumn3.Name = "gridColumn3";
      //
      // colBDO_UUID
      //
      this.colBDO_UUID.Caption = "BDO UUID";
      this.colBDO_UUID.FieldName = "BDO_UUID";
      this.colBDO_UUID.Name = "colBDO_UUID";
      this.colBDO_UUID.Visible = true;
      this.colBDO_UUID.VisibleIndex = 9;
      //
      // colBDO_Ewidencja_Przyjeto
      //
      this.colBDO_Ewidencja_Przyjeto.Caption = "BDO - przyjęto do ewidencji";
      this.colBDO_Ewidencja_Przyjeto.FieldName = "BDO_Ewidencja_Przyjeto";
      this.colBDO_Ewidencja_Przyjeto.Name = "colBDO_Ewidencja_Przyjeto";
      this.colBDO_Ewidencja_Przyjeto.Visible = true;
      this.colBDO_Ewidencja_Przyjeto.VisibleIndex = 10;
      //
      // ProtokolPrzekazania_OF_Lista
      //
      this.ClientSize = new System.Drawing.Size(1000, 600);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "ProtokolPrzekazania_OF_Lista";
      this.Text = "Protokoły przekazania";
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
