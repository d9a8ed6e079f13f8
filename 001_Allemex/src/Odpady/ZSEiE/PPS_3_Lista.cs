/*
 * Shows issued PPS_3 documents in a multi-select grid bound to an XPO collection and runs editing,
 * deleting, printing, exporting and bulk field changes on them. The collection gets the program's
 * shared session in Load, so every handler that reads or saves documents depends on Load having
 * run first. Add, modify and copy open the document window in a separate unit of work over the
 * same data layer, then re-read the list. Bulk actions set a field on each selected document, save
 * it in the list's session, commit once and reload.
 */
namespace Allemex.Odpady.ZSEiE;

using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.Rozszerzenia;
using global::Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class PPS_3_Lista : dsXtraForm
{
  private bool Zapisuj;
  private IContainer components;
  private BarManager PaskiNarzedzi;
  private Bar bar1;
  private Bar bar2;
  private BarDockControl barDockControlTop;
  private BarDockControl barDockControlBottom;
  private BarDockControl barDockControlLeft;
  private BarDockControl barDockControlRight;
  private BarButtonItem Przycisk_Odswiez;
  /// <summary>
  /// Holds PPS_3 objects and feeds the grid. It has no session until Load, and removing an object
  /// from it deletes that object.
  /// </summary>
  private XPCollection Dane;
  private DevExpress.XtraGrid.GridControl Lista;
  private GridView WidokListy;
  private GridColumn colDataWystawienia;
  private GridColumn colNumerZlecenia;
  private GridColumn colNumerKwituWagowego;
  private GridColumn colNumer;
  private GridColumn gridColumn1;
  private GridColumn colKomentarz;
  private GridColumn colZbiorczaKPO_Opis;
  private GridColumn colKosztTransportu;
  private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Ilosc;
  private GridColumn colIloscKM;
  private BarButtonItem Przycisk_Dodaj;
  private BarButtonItem Przycisk_Modyfikuj;
  private BarButtonItem Przycisk_Usun;
  private BarButtonItem Przycisk_UstawFlage;
  private BarButtonItem Przycisk_UsunFlage;
  private BarSubItem MenuWyswietl;
  private BarButtonItem MenuWyswietl_HistoriaMagazynu_Sprzet;
  private BarButtonItem MenuWyswietl_HistoriaMagazynu_Odpady;
  private BarSubItem MenuUstawienia;
  private BarButtonItem MenuUstawienia_UstawieniaDokumentow;
  private GridColumn colEkoMaster;
  private GridColumn gridColumn2;
  private GridColumn colZbierajacy;
  private GridColumn gridColumn3;
  private GridColumn gridColumn4;
  private GridColumn gridColumn5;
  private GridColumn colIloscTowaru;
  private BarButtonItem MenuUstawienia_Resetuj;
  private BarSubItem barSubItem1;
  private BarButtonItem MenuSpecjalne_ZbiorczaKPO_Wybrane;
  private GridColumn colNumerFVAT;
  private GridColumn colObciazenie;
  private GridColumn colWartoscSprzedazy;
  private GridColumn colWartoscZakupu;
  private BarButtonItem Przycisk_WystawKopie;
  private BarSubItem MenuDrukuj;
  private BarButtonItem MenuDrukuj_Drukuj;
  private BarButtonItem MenuDrukuj_PodgladWydruku;
  private BarSubItem MenuEksportuj;
  private BarButtonItem MenuEksportuj_XLS;
  private BarButtonItem MenuEksportuj_XLSX;
  private BarButtonItem MenuEksportuj_PDF;
  private GridColumn gridColumn6;
  private GridColumn colIloscTowaru_Mg;
  private GridColumn gridColumn7;
  private BarButtonItem MenuSpecjalne_PrzypiszFakture;
  private GridColumn gridColumn8;
  private GridColumn colUtworzonoKPO;
  private BarButtonItem Przycisk_KPO_Tak;
  private BarButtonItem Przycisk_KPO_Nie;
  private GridColumn colBrakKPO;
  private BarButtonItem MenuSpecjalne_Zbierajacy;
  private BarButtonItem MenuSpecjalne_Niezbierajacy;
  private BarButtonItem MenuDrukuj_Koperty_C5;
  private GridColumn colMasaOpakowan;
  private GridColumn gridColumn9;
  private GridColumn gridColumn10;
  private GridColumn colPrzewoznik;
  private PopupMenu MenuKontekstowe;
  private BarButtonItem MenuSpecjalne_Powiaz_ZlecenieOdbioru;
  private BarSubItem barSubItem2;
  private BarButtonItem MenuSpecjalne_UaktualnijTyp;
  private BarButtonItem MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru;
  private GridColumn gridColumn11;
  private GridColumn colBrakStawek;
  private GridColumn colReklamacja;
  private GridColumn colReklamacja_Uwagi;
  private BarSubItem MenuPodglad_Dokument;
  private BarSubItem MenuPodglad_KwitWagowy;
  private GridColumn gridColumn12;
  private GridColumn gridColumn13;
  private GridColumn colZbiorkaOdLudnosci;
  private GridColumn gridColumn14;
  private GridColumn gridColumn15;
  private GridColumn gridColumn16;
  private GridColumn gridColumn17;
  private GridColumn gridColumn18;
  private GridColumn gridColumn19;
  private GridColumn colKodyDoUstalenia;
  private BarButtonItem MenuSpecjalne_PrzypiszTramsportujacego;
  private GridColumn colMiejsceOdbioru;
  private GridColumn gridColumn20;
  private GridColumn colBDO_Potwierdzone;
  private BarSubItem barSubItem3;
  private BarButtonItem MenuBDO_Wyslij;
  private GridColumn colBDO_Przeslij;
  private BarButtonItem MenuBDO_Wycofaj;
  private GridColumn colDataModyfikacji;
  private GridColumn colDataUtworzenia;
  private GridColumn colZmodyfikowal;
  private GridColumn colUtworzyl;

  /// <summary>
  /// Only builds the controls and wires the handlers; no data is read until Load assigns the
  /// session.
  /// </summary>
  public PPS_3_Lista() => this.InitializeComponent();

  /// <summary>The document in its window, in a unit of work of its own; the list is read again after.</summary>
  private void Edytuj(Func<UnitOfWork, PPS_3> Dokument)
  {
    // The window works in its own unit of work, so the list's session is not touched while the
    // document is edited.
    UnitOfWork sesja = new UnitOfWork(this.Dane.Session.DataLayer);
    using (PPS_3_Okno okno = new PPS_3_Okno { xModel = Dokument(sesja) })
      okno.ShowDialog(this);
    // The list's session caches its objects, so without this reload it would keep showing the rows
    // as they were before the window opened.
    this.Dane.Reload();
  }

  /// <summary>The selected documents.</summary>
  private List<PPS_3> Zaznaczone() => this.WidokListy.GetSelectedRows().Select(this.WidokListy.GetRow).OfType<PPS_3>().ToList();

  /// <summary>Stores what was changed or deleted and reads the list again.</summary>
  private void Zapisz()
  {
    (this.Dane.Session as UnitOfWork)?.CommitChanges();
    this.Dane.Reload();
  }

  /// <summary>Sets a field on each selected document and stores them.</summary>
  private void DlaZaznaczonych(Action<PPS_3> Zmiana)
  {
    // The selection is read once, before any change. Each document is saved in the list's session,
    // and the single commit comes after the loop. An empty selection still commits and reloads.
    foreach (PPS_3 dokument in this.Zaznaczone())
    {
      Zmiana(dokument);
      dokument.Save();
    }
    this.Zapisz();
  }

  /// <summary>An object of the list's session picked from all of its kind (by the field shown); null when none is picked.</summary>
  private T Wybierz<T>(string Tytul, string Pole) where T : class
  {
    // Loads every object of type T in the list's session, so the picked object can be assigned to
    // documents of that same session. Cancelling the window returns null, and callers then change
    // nothing.
    using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy(Tytul, Pole, new XPCollection<T>(this.Dane.Session).Cast<object>().ToArray()))
      return okno.ShowDialog(this) == DialogResult.OK ? okno.Wybrany<T>() : null;
  }

  /// <summary>
  /// Prints the weigh ticket of the focused document; nothing happens when no PPS_3 row is focused.
  /// </summary>
  private void Wydruk_KwitWagowy_ItemClick(object sender, ItemClickEventArgs e)
  {
    (this.WidokListy.GetFocusedRow() as PPS_3)?.Drukuj_KwitWagowy(true, "");
  }

  private void Wydruk_Dokument_ItemClick(object sender, ItemClickEventArgs e)
  {
    (this.WidokListy.GetFocusedRow() as PPS_3)?.Drukuj(true, "");
  }

  private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The new document is created in the edit session and dated today before the window shows it.
    this.Edytuj(sesja => new PPS_3(sesja) { DataWystawienia = DateTime.Today });
  }

  private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The focused row belongs to the list's session, so it is fetched again by Id in the window's
    // own unit of work.
    if (this.WidokListy.GetFocusedRow() is PPS_3 dokument)
      this.Edytuj(sesja => sesja.GetObjectByKey<PPS_3>(dokument.Id));
  }

  private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
  {
    // After a question the selected documents are deleted, with their lines.
    List<PPS_3> wybrane = this.Zaznaczone();
    // An empty selection returns without asking, and the question shows the count, for example
    // "(3)". Nothing is deleted unless the question is confirmed.
    if (wybrane.Count == 0 || !Komunikat.Show("Czy usunąć wybrane dokumenty (" + wybrane.Count + ")?", "Pytanie", "Tak", "Nie"))
      return;
    // Delete only marks each object; the single commit in Zapisz stores all the deletions.
    foreach (PPS_3 dokument in wybrane)
      dokument.Delete();
    this.Zapisz();
  }

  private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Sets Flaga to 1 on each selected document; the button that clears it sets 0.
    this.DlaZaznaczonych(d => d.Flaga = 1);
  }

  private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Re-reads the documents from the session without committing anything.
    this.Dane.Reload();
  }

  private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
  {
    this.DlaZaznaczonych(d => d.Flaga = 0);
  }

  /// <summary>The stock receipts (with their issues) of the equipment on the selected documents' lines.</summary>
  private void MenuWyswietl_HistoriaMagazynu_Sprzet_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    // Collects the distinct item names across all selected documents. For example, two documents
    // that both list "A" plus one that lists "B" give two names, A and B. With no lines there is
    // nothing to show.
    object[] nazwy = this.Zaznaczone().SelectMany(d => d.Sprzet).Select(s => (object)s.NazwaTowaru).Distinct().ToArray();
    if (nazwy.Length == 0)
      return;
    using (OknoOperacjeMagazynoweSprzet okno = new OknoOperacjeMagazynoweSprzet { Text = "Historia magazynu sprzętu" })
    {
      // Matches equipment receipts whose Opis equals any collected name, while the waste history
      // matches on NazwaTowaru instead.
      okno.DodajDane(this.Dane.Session, new XPCollection<MagazynSprzet_Przyjecie>(this.Dane.Session, new DevExpress.Data.Filtering.InOperator("Opis", nazwy)));
      okno.ShowDialog(this);
    }
  }

  /// <summary>The stock receipts (with what was issued from them) of the waste on the selected documents' lines.</summary>
  private void MenuWyswietl_HistoriaMagazynu_Odpady_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    object[] nazwy = this.Zaznaczone().SelectMany(d => d.Odpady).Select(o => (object)o.NazwaTowaru).Distinct().ToArray();
    if (nazwy.Length == 0)
      return;
    using (OknoOperacjeMagazynowe okno = new OknoOperacjeMagazynowe { Text = "Historia magazynu odpadów" })
    {
      // Matches waste receipts whose NazwaTowaru equals any collected name.
      okno.DodajDane(this.Dane.Session, new XPCollection<MagazynOdpady_Przyjecie>(this.Dane.Session, new DevExpress.Data.Filtering.InOperator("NazwaTowaru", nazwy)));
      okno.ShowDialog(this);
    }
  }

  /// <summary>
  /// The unit of work is disposed on leaving, so a series created by PobierzDomyslna and any edits
  /// are stored only on OK and are otherwise dropped.
  /// </summary>
  private void MenuUstawienia_UstawieniaDokumentow_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    // The default series of the documents, made when missing, in its window; stored on OK.
    using (UnitOfWork sesja = new UnitOfWork(this.Dane.Session.DataLayer))
    using (PPS_3_SeriaNumeracji_Okno okno = new PPS_3_SeriaNumeracji_Okno { Seria = PPS_3_SeriaNumeracji.PobierzDomyslna(sesja) })
      if (okno.ShowDialog(this) == DialogResult.OK)
        sesja.CommitChanges();
  }

  /// <summary>The documents are read in the program's open session.</summary>
  private void PPS_3_Lista_Load(object sender, EventArgs e)
  {
    // Every other handler relies on this assignment; before it runs, the collection has no session
    // to read from or commit.
    this.Dane.Session = Glowny.Xsesja;
  }

  private void PPS_3_Lista_FormClosing(object sender, FormClosingEventArgs e)
  {
  }

  private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Clears grouping, column filters and sorting only; column order and widths stay as they are.
    this.WidokListy.ClearGrouping();
    this.WidokListy.ClearColumnsFilter();
    this.WidokListy.ClearSorting();
  }

  private void WidokListy_DoubleClick(object sender, EventArgs e)
  {
    // Passes null event args, which the modify handler never reads.
    this.Przycisk_Modyfikuj_ItemClick(sender, null);
  }

  private void MenuSpecjalne_ZbiorczaKPO_Wybrane_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The selected documents' lines go on one shared transfer card each.
    this.DlaZaznaczonych(d =>
    {
      // Marks the document, generates its transfer card, and then saves every equipment and waste
      // line. This puts whatever GenerujKPO changed on the lines into the same commit as the
      // document.
      d.ZbiorczaKPO = true;
      d.GenerujKPO();
      foreach (XPBaseObject pozycja in d.Sprzet.Cast<XPBaseObject>().Concat(d.Odpady))
        pozycja.Save();
    });
  }

  private void Przycisk_WystawKopie_ItemClick(object sender, ItemClickEventArgs e)
  {
    // A new document of the focused one's parties and lines, dated today and without a number, in its window.
    if (!(this.WidokListy.GetFocusedRow() is PPS_3 wzor))
      return;
    this.Edytuj(sesja =>
    {
      // The copy is made from the object fetched in the edit session. It then loses its number,
      // gets today's date, and has DataUtworzenia reset to DateTime.MinValue.
      PPS_3 kopia = Program.ZrobKopie(sesja.GetObjectByKey<PPS_3>(wzor.Id), true);
      kopia.Numer = null;
      kopia.DataWystawienia = DateTime.Today;
      kopia.DataUtworzenia = DateTime.MinValue;
      return kopia;
    });
  }

  private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Prints the grid as currently laid out, with a title and a logo path; the preview below uses
    // the same arguments.
    Opcje.Drukuj(this.WidokListy, "Protokoły przyjęcia PPS-3", @"ALLEMEX\StalyLogo.gif");
  }

  private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
  {
    Opcje.Podglad(this.WidokListy, "Protokoły przyjęcia PPS-3", @"ALLEMEX\StalyLogo.gif");
  }

  private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Exports the grid to Excel; only the last argument differs from the XLSX export.
    Opcje.EksportDoExcela(this.WidokListy, "", 0, "xls");
  }

  private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
  {
    Opcje.EksportDoExcela(this.WidokListy, "", 0, "xlsx");
  }

  private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
  {
    Opcje.EksportDoPdf(this.WidokListy);
  }

  private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
  {
  }

  private void MenuSpecjalne_PrzypiszFakture_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The invoice number typed goes onto the selected documents.
    string numer = XtraInputBox.Show("Numer faktury:", "Przypisz ręcznie fakturę", "");
    // XtraInputBox returns null on cancel, which skips the change, while an empty string is still
    // written to every selected document.
    if (numer != null)
      this.DlaZaznaczonych(d => d.NumerFVAT = numer);
  }

  private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
  {
  }

  private void Przycisk_KPO_Tak_ItemClick(object sender, ItemClickEventArgs e)
  {
    // BrakKPO false means the documents are treated as carrying the KPO charge; the "Nie" button
    // sets it true.
    this.DlaZaznaczonych(d => d.BrakKPO = false);
  }

  private void Przycisk_KPO_Nie_ItemClick(object sender, ItemClickEventArgs e)
  {
    this.DlaZaznaczonych(d => d.BrakKPO = true);
  }

  private void MenuSpecjalne_Zbierajacy_ItemClick(object sender, ItemClickEventArgs e)
  {
    this.DlaZaznaczonych(d => d.Zbierajacy = true);
  }

  private void MenuSpecjalne_Niezbierajacy_ItemClick(object sender, ItemClickEventArgs e)
  {
    this.DlaZaznaczonych(d => d.Zbierajacy = false);
  }

  private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Each contractor gets one envelope, even when several selected documents share that
    // contractor, and documents without a contractor are skipped.
    Allemex.Kontrahenci.xKontrahent.DrukujKoperty(this, this.Zaznaczone().Select(d => d.Kontrahent).Where(k => k != null).Distinct(), 902, 638);
  }

  private void WidokListy_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
  {
  }

  private void MenuSpecjalne_Powiaz_ZlecenieOdbioru_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    // A pick-up order chosen from the list is linked to the selected documents, and they to it.
    ZlecenieOdbioru zlecenie = Wybierz<ZlecenieOdbioru>("Wybierz zlecenie odbioru", "Numer");
    // Each document points to the order, and the order's Protokol is overwritten on each pass.
    // With two selected documents, the order ends up pointing at the one processed last.
    if (zlecenie != null)
      this.DlaZaznaczonych(d => { d.ZlecenieOdbioru = zlecenie; zlecenie.Protokol = d; zlecenie.Save(); });
  }

  private void MenuSpecjalne_UaktualnijTyp_ItemClick(object sender, ItemClickEventArgs e)
  {
  }

  private void MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    this.DlaZaznaczonych(d =>
    {
      // The order's back-link is cleared only when it points at this document, so a link to
      // another document survives.
      if (d.ZlecenieOdbioru?.Protokol == d)
      {
        d.ZlecenieOdbioru.Protokol = null;
        d.ZlecenieOdbioru.Save();
      }
      d.ZlecenieOdbioru = null;
    });
  }

  private void MenuSpecjalne_PrzypiszTramsportujacego_ItemClick(
    object sender,
    ItemClickEventArgs e)
  {
    // The carrier is picked from all contractors in the list's session, shown by name, and
    // assigned to every selected document.
    Allemex.Kontrahenci.xKontrahent transportujacy = Wybierz<Allemex.Kontrahenci.xKontrahent>("Wybierz transportującego", "Nazwa");
    if (transportujacy != null)
      this.DlaZaznaczonych(d => d.Transportujacy = transportujacy);
  }

  private void MenuBDO_Wyslij_ItemClick(object sender, ItemClickEventArgs e)
  {
  }

  private void MenuBDO_Wycofaj_ItemClick(object sender, ItemClickEventArgs e)
  {
  }

  protected override void Dispose(bool disposing)
  {
    // Disposes the components owned by the container, including the bar manager and the popup
    // menu, before the base form cleans up.
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Binds the grid to Dane, turns on multi-row selection (which Zaznaczone depends on) and wires
  /// every handler above. A handler that is not attached here never runs.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = (IContainer) new System.ComponentModel.Container();
    this.PaskiNarzedzi = new BarManager(this.components);
    this.bar1 = new Bar();
    this.MenuWyswietl = new BarSubItem();
    this.MenuWyswietl_HistoriaMagazynu_Sprzet = new BarButtonItem();
    this.MenuWyswietl_HistoriaMagazynu_Odpady = new BarButtonItem();
    this.MenuUstawienia = new BarSubItem();
    this.MenuUstawienia_UstawieniaDokumentow = new BarButtonItem();
    this.MenuUstawienia_Resetuj = new BarButtonItem();
    this.barSubItem1 = new BarSubItem();
    this.barSubItem2 = new BarSubItem();
    this.barSubItem3 = new BarSubItem();
    this.MenuBDO_Wyslij = new BarButtonItem();
    this.MenuBDO_Wycofaj = new BarButtonItem();
    this.MenuPodglad_Dokument = new BarSubItem();
    this.MenuPodglad_KwitWagowy = new BarSubItem();
    this.Przycisk_WystawKopie = new BarButtonItem();
    this.MenuDrukuj = new BarSubItem();
    this.MenuDrukuj_Drukuj = new BarButtonItem();
    this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
    this.MenuDrukuj_Koperty_C5 = new BarButtonItem();
    this.MenuEksportuj = new BarSubItem();
    this.MenuEksportuj_XLS = new BarButtonItem();
    this.MenuEksportuj_XLSX = new BarButtonItem();
    this.MenuEksportuj_PDF = new BarButtonItem();
    this.MenuSpecjalne_ZbiorczaKPO_Wybrane = new BarButtonItem();
    this.MenuSpecjalne_PrzypiszFakture = new BarButtonItem();
    this.Przycisk_KPO_Tak = new BarButtonItem();
    this.Przycisk_KPO_Nie = new BarButtonItem();
    this.MenuSpecjalne_Zbierajacy = new BarButtonItem();
    this.MenuSpecjalne_Niezbierajacy = new BarButtonItem();
    this.MenuSpecjalne_Powiaz_ZlecenieOdbioru = new BarButtonItem();
    this.MenuSpecjalne_UaktualnijTyp = new BarButtonItem();
    this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru = new BarButtonItem();
    this.MenuSpecjalne_PrzypiszTramsportujacego = new BarButtonItem();
    this.bar2 = new Bar();
    this.Przycisk_Dodaj = new BarButtonItem();
    this.Przycisk_Modyfikuj = new BarButtonItem();
    this.Przycisk_Usun = new BarButtonItem();
    this.Przycisk_UstawFlage = new BarButtonItem();
    this.Przycisk_UsunFlage = new BarButtonItem();
    this.Przycisk_Odswiez = new BarButtonItem();
    this.barDockControlTop = new BarDockControl();
    this.barDockControlBottom = new BarDockControl();
    this.barDockControlLeft = new BarDockControl();
    this.barDockControlRight = new BarDockControl();
    this.Dane = new XPCollection();
    this.Lista = new DevExpress.XtraGrid.GridControl();
    this.WidokListy = new GridView();
    this.colDataWystawienia = new GridColumn();
    this.colNumerZlecenia = new GridColumn();
    this.colZmodyfikowal = new GridColumn();
    this.colDataModyfikacji = new GridColumn();
    this.colUtworzyl = new GridColumn();
    this.colDataUtworzenia = new GridColumn();
    this.colMiejsceOdbioru = new GridColumn();
    this.colPrzewoznik = new GridColumn();
    this.colNumerKwituWagowego = new GridColumn();
    this.colNumer = new GridColumn();
    this.gridColumn1 = new GridColumn();
    this.colBDO_Przeslij = new GridColumn();
    this.colBDO_Potwierdzone = new GridColumn();
    this.colReklamacja = new GridColumn();
    this.colReklamacja_Uwagi = new GridColumn();
    this.colKomentarz = new GridColumn();
    this.colZbiorczaKPO_Opis = new GridColumn();
    this.gridColumn12 = new GridColumn();
    this.gridColumn13 = new GridColumn();
    this.colZbiorkaOdLudnosci = new GridColumn();
    this.colUtworzonoKPO = new GridColumn();
    this.colBrakKPO = new GridColumn();
    this.colKosztTransportu = new GridColumn();
    this.Edytor_Ilosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
    this.colIloscKM = new GridColumn();
    this.colEkoMaster = new GridColumn();
    this.gridColumn2 = new GridColumn();
    this.colZbierajacy = new GridColumn();
    this.gridColumn3 = new GridColumn();
    this.gridColumn4 = new GridColumn();
    this.gridColumn5 = new GridColumn();
    this.colIloscTowaru = new GridColumn();
    this.colIloscTowaru_Mg = new GridColumn();
    this.gridColumn7 = new GridColumn();
    this.colMasaOpakowan = new GridColumn();
    this.gridColumn9 = new GridColumn();
    this.gridColumn10 = new GridColumn();
    this.gridColumn11 = new GridColumn();
    this.colBrakStawek = new GridColumn();
    this.gridColumn14 = new GridColumn();
    this.gridColumn15 = new GridColumn();
    this.gridColumn16 = new GridColumn();
    this.gridColumn17 = new GridColumn();
    this.gridColumn18 = new GridColumn();
    this.gridColumn19 = new GridColumn();
    this.colKodyDoUstalenia = new GridColumn();
    this.colNumerFVAT = new GridColumn();
    this.colWartoscSprzedazy = new GridColumn();
    this.colWartoscZakupu = new GridColumn();
    this.colObciazenie = new GridColumn();
    this.gridColumn20 = new GridColumn();
    this.gridColumn6 = new GridColumn();
    this.gridColumn8 = new GridColumn();
    this.MenuKontekstowe = new PopupMenu(this.components);
    ((System.ComponentModel.ISupportInitialize) this.PaskiNarzedzi).BeginInit();
    ((System.ComponentModel.ISupportInitialize) this.Lista).BeginInit();
    ((System.ComponentModel.ISupportInitialize) this.WidokListy).BeginInit();
    ((System.ComponentModel.ISupportInitialize) this.Edytor_Ilosc).BeginInit();
    ((System.ComponentModel.ISupportInitialize) this.MenuKontekstowe).BeginInit();
    this.SuspendLayout();
    this.PaskiNarzedzi.Bars.AddRange(new Bar[2]
    {
      this.bar1,
      this.bar2
    });
    this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
    this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
    this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
    this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
    this.PaskiNarzedzi.Form = (Control) this;
    this.PaskiNarzedzi.Items.AddRange(new BarItem[22]
    {
      (BarItem) this.Przycisk_Odswiez,
      (BarItem) this.Przycisk_Dodaj,
      (BarItem) this.Przycisk_Modyfikuj,
      (BarItem) this.Przycisk_Usun,
      (BarItem) this.Przycisk_UstawFlage,
      (BarItem) this.Przycisk_UsunFlage,
      (BarItem) this.MenuWyswietl,
      (BarItem) this.MenuWyswietl_HistoriaMagazynu_Sprzet,
      (BarItem) this.MenuWyswietl_HistoriaMagazynu_Odpady,
      (BarItem) this.MenuUstawienia,
      (BarItem) this.MenuUstawienia_UstawieniaDokumentow,
      (BarItem) this.MenuUstawienia_Resetuj,
      (BarItem) this.MenuSpecjalne_ZbiorczaKPO_Wybrane,
      (BarItem) this.Przycisk_WystawKopie,
      (BarItem) this.barSubItem1,
      (BarItem) this.MenuDrukuj,
      (BarItem) this.MenuDrukuj_Drukuj,
      (BarItem) this.MenuDrukuj_PodgladWydruku,
      (BarItem) this.MenuEksportuj,
      (BarItem) this.MenuEksportuj_XLS,
      (BarItem) this.MenuEksportuj_XLSX,
      (BarItem) this.MenuEksportuj_PDF
    });
    this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[17]
    {
      new LinkPersistInfo((BarItem) this.MenuWyswietl),
      new LinkPersistInfo((BarItem) this.MenuUstawienia),
      new LinkPersistInfo((BarItem) this.Przycisk_Odswiez, true),
      new LinkPersistInfo((BarItem) this.Przycisk_Dodaj, true),
      new LinkPersistInfo((BarItem) this.Przycisk_Modyfikuj),
      new LinkPersistInfo((BarItem) this.Przycisk_Usun),
      new LinkPersistInfo((BarItem) this.Przycisk_UstawFlage),
      new LinkPersistInfo((BarItem) this.Przycisk_UsunFlage),
      new LinkPersistInfo((BarItem) this.MenuWyswietl_HistoriaMagazynu_Sprzet, true),
      new LinkPersistInfo((BarItem) this.MenuWyswietl_HistoriaMagazynu_Odpady),
      new LinkPersistInfo((BarItem) this.MenuUstawienia_UstawieniaDokumentow, true),
      new LinkPersistInfo((BarItem) this.MenuUstawienia_Resetuj),
      new LinkPersistInfo((BarItem) this.MenuSpecjalne_ZbiorczaKPO_Wybrane),
      new LinkPersistInfo((BarItem) this.MenuDrukuj),
      new LinkPersistInfo((BarItem) this.barSubItem1),
      new LinkPersistInfo((BarItem) this.MenuEksportuj),
      new LinkPersistInfo((BarItem) this.Przycisk_WystawKopie)
    });
    this.MenuWyswietl.Caption = "Wyświetl";
    this.MenuWyswietl.Id = 6;
    this.MenuWyswietl.ImageOptions.Image = (Image) Zasoby.ikonka_widok;
    this.MenuWyswietl.LinksPersistInfo.AddRange(new LinkPersistInfo[2]
    {
      new LinkPersistInfo((BarItem) this.MenuWyswietl_HistoriaMagazynu_Sprzet),
      new LinkPersistInfo((BarItem) this.MenuWyswietl_HistoriaMagazynu_Odpady)
    });
    this.MenuWyswietl_HistoriaMagazynu_Sprzet.Caption = "Zarejestruj w magazynie sprzetu";
    this.MenuWyswietl_HistoriaMagazynu_Sprzet.Id = 7;
    this.MenuWyswietl_HistoriaMagazynu_Sprzet.ImageOptions.Image = (Image) Zasoby.karta;
    this.MenuWyswietl_HistoriaMagazynu_Sprzet.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_HistoriaMagazynu_Sprzet_ItemClick);
    this.MenuWyswietl_HistoriaMagazynu_Odpady.Caption = "Zarejestruj w rejestrze odpadów";
    this.MenuWyswietl_HistoriaMagazynu_Odpady.Id = 8;
    this.MenuWyswietl_HistoriaMagazynu_Odpady.ImageOptions.Image = (Image) Zasoby.ikonka_odpady;
    this.MenuWyswietl_HistoriaMagazynu_Odpady.ItemClick += new ItemClickEventHandler(this.MenuWyswietl_HistoriaMagazynu_Odpady_ItemClick);
    this.MenuUstawienia.Caption = "Ustawienia";
    this.MenuUstawienia.Id = 9;
    this.MenuUstawienia.ImageOptions.Image = (Image) Zasoby.ikonka_konfiguracja;
    this.MenuUstawienia.LinksPersistInfo.AddRange(new LinkPersistInfo[1]
    {
      new LinkPersistInfo((BarItem) this.MenuUstawienia_Resetuj)
    });
    this.MenuUstawienia_UstawieniaDokumentow.Caption = "Ustawienia dla typu dokumentu";
    this.MenuUstawienia_UstawieniaDokumentow.Id = 10;
    this.MenuUstawienia_UstawieniaDokumentow.ImageOptions.Image = (Image) Zasoby.ikonka_koperta_zamknieta;
    this.MenuUstawienia_UstawieniaDokumentow.ItemClick += new ItemClickEventHandler(this.MenuUstawienia_UstawieniaDokumentow_ItemClick);
    this.MenuUstawienia_Resetuj.Caption = "Resetuj układ okna";
    this.MenuUstawienia_Resetuj.Description = "Przywrócenie domyślnego rozmieszczenia, wyglądu oraz zachowania okna.";
    this.MenuUstawienia_Resetuj.Id = 14;
    this.MenuUstawienia_Resetuj.ImageOptions.Image = (Image) Zasoby.ikonka_reset;
    this.MenuUstawienia_Resetuj.ItemClick += new ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
    this.barSubItem2.Caption = "KPO (kosztów pozostałych odpadów)";
    this.barSubItem2.Id = 29;
    this.MenuSpecjalne_ZbiorczaKPO_Wybrane.Caption = "Zbiorcza KPO - wybrane dokumenty";
    this.MenuSpecjalne_ZbiorczaKPO_Wybrane.Id = 15;
    this.MenuSpecjalne_ZbiorczaKPO_Wybrane.ImageOptions.Image = (Image) Zasoby.ikonka_ustawienia;
    this.MenuSpecjalne_ZbiorczaKPO_Wybrane.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_ZbiorczaKPO_Wybrane_ItemClick);
    this.MenuSpecjalne_PrzypiszFakture.Caption = "Przypisz ręcznie fakturę";
    this.MenuSpecjalne_PrzypiszFakture.Id = 54;
    this.MenuSpecjalne_PrzypiszFakture.ImageOptions.Image = (Image) Zasoby.ikonka_wydatek;
    this.MenuSpecjalne_PrzypiszFakture.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_PrzypiszFakture_ItemClick);
    this.Przycisk_KPO_Tak.Caption = "Oznacz z opłatą KPO";
    this.Przycisk_KPO_Tak.Description = "Pod sumę wagi zostanie obliczona kwota dla danej podatku KPO";
    this.Przycisk_KPO_Tak.Id = 62;
    this.Przycisk_KPO_Tak.ImageOptions.Image = (Image) Zasoby.ikonka_dolar;
    this.Przycisk_KPO_Tak.ItemClick += new ItemClickEventHandler(this.Przycisk_KPO_Tak_ItemClick);
    this.Przycisk_KPO_Nie.Caption = "Oznacz bez opłaty KPO";
    this.Przycisk_KPO_Nie.Description = "Pod sumę wagi zostanie obliczona kwota dla danej podatku KPO";
    this.Przycisk_KPO_Nie.Id = 63;
    this.Przycisk_KPO_Nie.ImageOptions.Image = (Image) Zasoby.ikonka_blokcyfr;
    this.Przycisk_KPO_Nie.ItemClick += new ItemClickEventHandler(this.Przycisk_KPO_Nie_ItemClick);
    this.MenuSpecjalne_Zbierajacy.Caption = "Właściwości - zbierający";
    this.MenuSpecjalne_Zbierajacy.Id = 67;
    this.MenuSpecjalne_Zbierajacy.ImageOptions.Image = (Image) Zasoby.ikonka_jednostka;
    this.MenuSpecjalne_Zbierajacy.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Zbierajacy_ItemClick);
    this.MenuSpecjalne_Niezbierajacy.Caption = "Właściwości - nie zbierający";
    this.MenuSpecjalne_Niezbierajacy.Id = 68;
    this.MenuSpecjalne_Niezbierajacy.ImageOptions.Image = (Image) Zasoby.ikonka_uwaga_potwierdzenie;
    this.MenuSpecjalne_Niezbierajacy.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Niezbierajacy_ItemClick);
    this.MenuSpecjalne_Powiaz_ZlecenieOdbioru.Caption = "Powiąż dokument ze Zleceniem odbioru (dla wybranych dokumentów)";
    this.MenuSpecjalne_Powiaz_ZlecenieOdbioru.Id = 76;
    this.MenuSpecjalne_Powiaz_ZlecenieOdbioru.ImageOptions.Image = (Image) Zasoby.ikonka_dodaj_2;
    this.MenuSpecjalne_Powiaz_ZlecenieOdbioru.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Powiaz_ZlecenieOdbioru_ItemClick);
    this.MenuSpecjalne_UaktualnijTyp.Caption = "Uaktualnij typ";
    this.MenuSpecjalne_UaktualnijTyp.Description = "Typ zostanie uaktualniony na podstawie dokumentu ZO lub CMR, jeżeli odpady są transportowane lub na podstawie paszportu k\x00F3ł";
    this.MenuSpecjalne_UaktualnijTyp.Id = 77;
    this.MenuSpecjalne_UaktualnijTyp.ImageOptions.Image = (Image) Zasoby.ikonka_zmiana_wyglądu;
    this.MenuSpecjalne_UaktualnijTyp.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_UaktualnijTyp_ItemClick);
    this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru.Caption = "Usuń powiązanie ze zleceniami (dla wybranych dokumentów)";
    this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru.Id = 79;
    this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru.ImageOptions.Image = (Image) Zasoby.ikonka_edycja;
    this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru_ItemClick);
    this.MenuSpecjalne_PrzypiszTramsportujacego.Caption = "Przypisz transportującego";
    this.MenuSpecjalne_PrzypiszTramsportujacego.Description = "Przypisuje tranportującego dla wybranych wydań. Przypisze kolejno:\r\nPrzewoźnik dla dokumentu, Właściciel zbiorczej, Właściciel sprzętu";
    this.MenuSpecjalne_PrzypiszTramsportujacego.Id = 87;
    this.MenuSpecjalne_PrzypiszTramsportujacego.ImageOptions.Image = (Image) Zasoby.ikonka_ustawienia;
    this.MenuSpecjalne_PrzypiszTramsportujacego.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_PrzypiszTramsportujacego_ItemClick);
    this.bar2.Offset = 63;
    this.bar2.OptionsBar.AllowQuickCustomization = false;
    this.bar2.OptionsBar.DrawDragBorder = false;
    this.bar2.OptionsBar.UseWholeRow = true;
    this.bar2.Text = "Tools";
    this.barDockControlTop.CausesValidation = false;
    this.barDockControlTop.Dock = DockStyle.Top;
    this.barDockControlTop.Location = new Point(0, 0);
    this.barDockControlTop.Manager = this.PaskiNarzedzi;
    this.Dane.DeleteObjectOnRemove = true;
    this.Dane.Session = (Session) null;
    this.Dane.ObjectType = typeof(PPS_3);
    this.Lista.DataSource = this.Dane;
    this.Lista.Dock = DockStyle.Fill;
    this.Lista.EmbeddedNavigator.Buttons.Append.Visible = false;
    this.Lista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
    this.Lista.EmbeddedNavigator.Buttons.Edit.Visible = false;
    this.Lista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
    this.Lista.EmbeddedNavigator.Buttons.Remove.Visible = false;
    this.Lista.Location = new Point(0, 57);
    this.Lista.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.WidokListy;
    this.Lista.MenuManager = this.PaskiNarzedzi;
    this.Lista.Name = "Lista";
    this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[1]
    {
      (DevExpress.XtraEditors.Repository.RepositoryItem) this.Edytor_Ilosc
    });
    this.Lista.Size = new Size(2533, 843);
    this.Lista.TabIndex = 14;
    this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
    {
      (DevExpress.XtraGrid.Views.Base.BaseView) this.WidokListy
    });
    this.WidokListy.Appearance.FocusedRow.Options.UseBackColor = true;
    this.WidokListy.Appearance.HorzLine.BackColor = Color.LightGray;
    this.WidokListy.Appearance.HorzLine.Options.UseBackColor = true;
    this.WidokListy.Appearance.VertLine.BackColor = Color.LightGray;
    this.WidokListy.Appearance.VertLine.Options.UseBackColor = true;
    this.WidokListy.Columns.AddRange(new GridColumn[52]
    {
      this.colDataWystawienia,
      this.colNumerZlecenia,
      this.colZmodyfikowal,
      this.colDataModyfikacji,
      this.colUtworzyl,
      this.colDataUtworzenia,
      this.colNumerKwituWagowego,
      this.colNumer,
      this.gridColumn1,
      this.colKomentarz,
      this.colZbiorczaKPO_Opis,
      this.colKosztTransportu,
      this.colIloscKM,
      this.colEkoMaster,
      this.gridColumn2,
      this.colZbierajacy,
      this.gridColumn3,
      this.gridColumn4,
      this.gridColumn5,
      this.colIloscTowaru,
      this.colNumerFVAT,
      this.colObciazenie,
      this.colWartoscSprzedazy,
      this.colWartoscZakupu,
      this.gridColumn6,
      this.colIloscTowaru_Mg,
      this.gridColumn7,
      this.gridColumn8,
      this.colUtworzonoKPO,
      this.colBrakKPO,
      this.colMasaOpakowan,
      this.gridColumn9,
      this.gridColumn10,
      this.colPrzewoznik,
      this.gridColumn11,
      this.colBrakStawek,
      this.colReklamacja,
      this.colReklamacja_Uwagi,
      this.gridColumn12,
      this.gridColumn13,
      this.colZbiorkaOdLudnosci,
      this.gridColumn14,
      this.gridColumn15,
      this.gridColumn16,
      this.gridColumn17,
      this.gridColumn18,
      this.gridColumn19,
      this.colKodyDoUstalenia,
      this.colMiejsceOdbioru,
      this.gridColumn20,
      this.colBDO_Potwierdzone,
      this.colBDO_Przeslij
    });
    this.WidokListy.FocusRectStyle = DrawFocusRectStyle.RowFocus;
    this.WidokListy.GridControl = this.Lista;
    this.WidokListy.Name = "WidokListy";
    this.WidokListy.OptionsSelection.MultiSelect = true;
    this.WidokListy.OptionsView.ColumnAutoWidth = false;
    this.WidokListy.OptionsView.ShowGroupPanel = false;
    this.WidokListy.Tag = "PPS_3_Lista";
    this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
    this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
    this.WidokListy.PopupMenuShowing += new PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
    this.WidokListy.RowStyle += new RowStyleEventHandler(this.WidokListy_RowStyle);
    this.colDataWystawienia.Caption = "Data wystawienia";
    this.colDataWystawienia.FieldName = "DataWystawienia";
    this.colDataWystawienia.Name = "colDataWystawienia";
    this.colDataWystawienia.OptionsColumn.ReadOnly = true;
    this.colDataWystawienia.Visible = true;
    this.colDataWystawienia.VisibleIndex = 0;
    this.colDataWystawienia.Width = 161;
    this.colNumerZlecenia.Caption = "Numer zlecenia";
    this.colNumerZlecenia.FieldName = "Numer";
    this.colNumerZlecenia.Name = "colNumerZlecenia";
    this.colNumerZlecenia.OptionsColumn.ReadOnly = true;
    this.colNumerZlecenia.Visible = true;
    this.colNumerZlecenia.VisibleIndex = 1;
    this.colZmodyfikowal.Caption = "Zmodyfikował";
    this.colZmodyfikowal.FieldName = "Zmodyfikowal";
    this.colZmodyfikowal.Name = "colZmodyfikowal";
    this.colZmodyfikowal.OptionsColumn.ReadOnly = true;
    this.colZmodyfikowal.Visible = true;
    this.colZmodyfikowal.VisibleIndex = 2;
    this.colZmodyfikowal.Width = 150;
    this.colDataModyfikacji.Caption = "Data modyfikacji";
    this.colDataModyfikacji.FieldName = "DataModyfikacji";
    this.colDataModyfikacji.Name = "colDataModyfikacji";
    this.colDataModyfikacji.OptionsColumn.ReadOnly = true;
    this.colDataModyfikacji.Visible = true;
    this.colDataModyfikacji.VisibleIndex = 3;
    this.colDataModyfikacji.Width = 150;
    this.colUtworzyl.Caption = "Utworzył";
    this.colUtworzyl.FieldName = "Utworzyl";
    this.colUtworzyl.Name = "colUtworzyl";
    this.colUtworzyl.OptionsColumn.ReadOnly = true;
    this.colUtworzyl.Visible = true;
    this.colUtworzyl.VisibleIndex = 4;
    this.colUtworzyl.Width = 150;
    this.colDataUtworzenia.Caption = "Data utworzenia";
    this.colDataUtworzenia.FieldName = "DataUtworzenia";
    this.colDataUtworzenia.Name = "colDataUtworzenia";
    this.colDataUtworzenia.OptionsColumn.ReadOnly = true;
    this.colDataUtworzenia.Visible = true;
    this.colDataUtworzenia.VisibleIndex = 5;
    this.colDataUtworzenia.Width = 150;
    this.colMiejsceOdbioru.Caption = "Miejsce odbioru";
    this.colMiejsceOdbioru.FieldName = "MiejsceOdbioru";
    this.colMiejsceOdbioru.Name = "colMiejsceOdbioru";
    this.colMiejsceOdbioru.OptionsColumn.ReadOnly = true;
    this.colMiejsceOdbioru.Visible = true;
    this.colMiejsceOdbioru.VisibleIndex = 49;
    this.colPrzewoznik.Caption = "Przewoźnik";
    this.colPrzewoznik.FieldName = "Przewoznik";
    this.colPrzewoznik.Name = "colPrzewoznik";
    this.colPrzewoznik.OptionsColumn.ReadOnly = true;
    this.colPrzewoznik.Visible = true;
    this.colPrzewoznik.VisibleIndex = 50;
    this.colNumerKwituWagowego.Caption = "Nr kwitu wagowego";
    this.colNumerKwituWagowego.FieldName = "NumerKwituWagowego";
    this.colNumerKwituWagowego.Name = "colNumerKwituWagowego";
    this.colNumerKwituWagowego.OptionsColumn.ReadOnly = true;
    this.colNumerKwituWagowego.Visible = true;
    this.colNumerKwituWagowego.VisibleIndex = 51;
    this.colNumerKwituWagowego.Width = 215;
    this.colNumer.Caption = "Nr kopii";
    this.colNumer.FieldName = "Numer";
    this.colNumer.Name = "colNumer";
    this.colNumer.OptionsColumn.ReadOnly = true;
    this.colNumer.Visible = true;
    this.colNumer.VisibleIndex = 52;
    this.colNumer.Width = 120;
    this.gridColumn1.Caption = "Flagi";
    this.gridColumn1.FieldName = "Flagi";
    this.gridColumn1.Name = "gridColumn1";
    this.gridColumn1.OptionsColumn.ReadOnly = true;
    this.gridColumn1.Visible = true;
    this.gridColumn1.VisibleIndex = 53;
    this.colBDO_Przeslij.Caption = "BDO";
    this.colBDO_Przeslij.FieldName = "BDO_WyslijDane";
    this.colBDO_Przeslij.Name = "colBDO_Przeslij";
    this.colBDO_Przeslij.OptionsColumn.ReadOnly = true;
    this.colBDO_Przeslij.Visible = true;
    this.colBDO_Przeslij.VisibleIndex = 54;
    this.colBDO_Przeslij.Width = 120;
    this.colBDO_Potwierdzone.Caption = "BDO potwierdzone";
    this.colBDO_Potwierdzone.FieldName = "BDO_PotwierdzonoPrzeslanie";
    this.colBDO_Potwierdzone.Name = "colBDO_Potwierdzone";
    this.colBDO_Potwierdzone.OptionsColumn.ReadOnly = true;
    this.colBDO_Potwierdzone.Visible = true;
    this.colBDO_Potwierdzone.VisibleIndex = 55;
    this.colBDO_Potwierdzone.Width = 150;
    this.colReklamacja.Caption = "Reklamacja";
    this.colReklamacja.FieldName = "Reklamacja";
    this.colReklamacja.Name = "colReklamacja";
    this.colReklamacja.OptionsColumn.ReadOnly = true;
    this.colReklamacja.Visible = true;
    this.colReklamacja.VisibleIndex = 56;
    this.colReklamacja_Uwagi.Caption = "Uwagi do reklamacji";
    this.colReklamacja_Uwagi.FieldName = "ReklamacjaUwagi";
    this.colReklamacja_Uwagi.Name = "colReklamacja_Uwagi";
    this.colReklamacja_Uwagi.Visible = true;
    this.colReklamacja_Uwagi.VisibleIndex = 57;
    this.colReklamacja_Uwagi.Width = 418;
    this.colKomentarz.Caption = "Komentarz";
    this.colKomentarz.FieldName = "Komentarz";
    this.colKomentarz.Name = "colKomentarz";
    this.colKomentarz.OptionsColumn.ReadOnly = true;
    this.colKomentarz.Visible = true;
    this.colKomentarz.VisibleIndex = 58;
    this.colKomentarz.Width = 293;
    this.colZbiorczaKPO_Opis.Caption = "Zbiorcza KPO";
    this.colZbiorczaKPO_Opis.FieldName = "ZbiorczaKPO.Opis";
    this.colZbiorczaKPO_Opis.Name = "colZbiorczaKPO_Opis";
    this.colZbiorczaKPO_Opis.OptionsColumn.ReadOnly = true;
    this.gridColumn12.Caption = "Data od";
    this.gridColumn12.FieldName = "Zbierajacy.Zbierajacy_DataOd";
    this.gridColumn12.Name = "gridColumn12";
    this.gridColumn12.OptionsColumn.ReadOnly = true;
    this.gridColumn12.Visible = true;
    this.gridColumn12.VisibleIndex = 59;
    this.gridColumn12.Width = 120;
    this.gridColumn13.Caption = "Data do";
    this.gridColumn13.FieldName = "Zbierajacy.Zbierajacy_DataDo";
    this.gridColumn13.Name = "gridColumn13";
    this.gridColumn13.OptionsColumn.ReadOnly = true;
    this.gridColumn13.Visible = true;
    this.gridColumn13.VisibleIndex = 60;
    this.gridColumn13.Width = 120;
    this.colZbiorkaOdLudnosci.Caption = "Od ludności";
    this.colZbiorkaOdLudnosci.FieldName = "ZbiorkaOdLudnosci";
    this.colZbiorkaOdLudnosci.Name = "colZbiorkaOdLudnosci";
    this.colZbiorkaOdLudnosci.OptionsColumn.ReadOnly = true;
    this.colZbiorkaOdLudnosci.Visible = true;
    this.colZbiorkaOdLudnosci.VisibleIndex = 61;
    this.colUtworzonoKPO.Caption = "Utworzono KPO";
    this.colUtworzonoKPO.FieldName = "UtworzonoKPO";
    this.colUtworzonoKPO.Name = "colUtworzonoKPO";
    this.colUtworzonoKPO.OptionsColumn.ReadOnly = true;
    this.colUtworzonoKPO.Visible = true;
    this.colUtworzonoKPO.VisibleIndex = 62;
    this.colUtworzonoKPO.Width = 126;
    this.colBrakKPO.Caption = "Brak KPO";
    this.colBrakKPO.FieldName = "BrakKPO";
    this.colBrakKPO.Name = "colBrakKPO";
    this.colBrakKPO.OptionsColumn.ReadOnly = true;
    this.colBrakKPO.Visible = true;
    this.colBrakKPO.VisibleIndex = 63;
    this.colKosztTransportu.Caption = "Koszt transportu";
    this.colKosztTransportu.FieldName = "KosztTransportu";
    this.colKosztTransportu.Name = "colKosztTransportu";
    this.colKosztTransportu.OptionsColumn.ReadOnly = true;
    this.colKosztTransportu.Visible = true;
    this.colKosztTransportu.VisibleIndex = 64;
    this.Edytor_Ilosc.Appearance.Options.UseTextOptions = true;
    this.Edytor_Ilosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    this.Edytor_Ilosc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.Edytor_Ilosc.AutoHeight = false;
    this.Edytor_Ilosc.DisplayFormat.FormatString = "### ### ### ##0.000";
    this.Edytor_Ilosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.Edytor_Ilosc.EditFormat.FormatString = "### ### ### ##0.000";
    this.Edytor_Ilosc.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.Edytor_Ilosc.Name = "Edytor_Ilosc";
    this.colIloscKM.Caption = "Ilość (kM)";
    this.colIloscKM.ColumnEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem) this.Edytor_Ilosc);
    this.colIloscKM.FieldName = "Ilosc";
    this.colIloscKM.Name = "colIloscKM";
    this.colIloscKM.OptionsColumn.ReadOnly = true;
    this.colEkoMaster.Caption = "Eko Master";
    this.colEkoMaster.FieldName = "Zbierajacy.EkoMaster";
    this.colEkoMaster.Name = "colEkoMaster";
    this.colEkoMaster.OptionsColumn.ReadOnly = true;
    this.colEkoMaster.Visible = true;
    this.colEkoMaster.VisibleIndex = 65;
    this.gridColumn2.Caption = "Zb.KPO od:";
    this.gridColumn2.FieldName = "ZbiorczaKPO.Zbierajacy.Zbierajacy_DataOd";
    this.gridColumn2.Name = "gridColumn2";
    this.gridColumn2.OptionsColumn.ReadOnly = true;
    this.gridColumn2.Visible = true;
    this.gridColumn2.VisibleIndex = 66;
    this.gridColumn2.Width = 120;
    this.colZbierajacy.Caption = "Zbierający";
    this.colZbierajacy.FieldName = "Zbierajacy.Nazwa";
    this.colZbierajacy.Name = "colZbierajacy";
    this.colZbierajacy.OptionsColumn.ReadOnly = true;
    this.colZbierajacy.Visible = true;
    this.colZbierajacy.VisibleIndex = 67;
    this.gridColumn3.Caption = "Zb.KPO do:";
    this.gridColumn3.FieldName = "ZbiorczaKPO.Zbierajacy.Zbierajacy_DataDo";
    this.gridColumn3.Name = "gridColumn3";
    this.gridColumn3.OptionsColumn.ReadOnly = true;
    this.gridColumn3.Visible = true;
    this.gridColumn3.VisibleIndex = 68;
    this.gridColumn3.Width = 92;
    this.gridColumn4.Caption = "Data od:";
    this.gridColumn4.FieldName = "ZbiorczaKPO.DataOd";
    this.gridColumn4.Name = "gridColumn4";
    this.gridColumn4.OptionsColumn.ReadOnly = true;
    this.gridColumn4.Visible = true;
    this.gridColumn4.VisibleIndex = 69;
    this.gridColumn4.Width = 92;
    this.gridColumn5.Caption = "Data do:";
    this.gridColumn5.FieldName = "ZbiorczaKPO.DataDo";
    this.gridColumn5.Name = "gridColumn5";
    this.gridColumn5.OptionsColumn.ReadOnly = true;
    this.gridColumn5.Visible = true;
    this.gridColumn5.VisibleIndex = 70;
    this.gridColumn5.Width = 92;
    this.colIloscTowaru.Caption = "Ilość [szt.]";
    this.colIloscTowaru.FieldName = "IloscTAX";
    this.colIloscTowaru.Name = "colIloscTowaru";
    this.colIloscTowaru.OptionsColumn.ReadOnly = true;
    this.colIloscTowaru.Visible = true;
    this.colIloscTowaru.VisibleIndex = 71;
    this.colIloscTowaru.Width = 120;
    this.colIloscTowaru_Mg.Caption = "Ilość [Mg]";
    this.colIloscTowaru_Mg.FieldName = "Ilosc";
    this.colIloscTowaru_Mg.Name = "colIloscTowaru_Mg";
    this.colIloscTowaru_Mg.OptionsColumn.ReadOnly = true;
    this.colIloscTowaru_Mg.Visible = true;
    this.colIloscTowaru_Mg.VisibleIndex = 72;
    this.colIloscTowaru_Mg.Width = 120;
    this.gridColumn7.Caption = "Właściciel KPO";
    this.gridColumn7.FieldName = "WlascicielKPO.PelnaNazwa";
    this.gridColumn7.Name = "gridColumn7";
    this.gridColumn7.Visible = true;
    this.gridColumn7.VisibleIndex = 73;
    this.colMasaOpakowan.Caption = "Masa opak.";
    this.colMasaOpakowan.FieldName = "MasaOpakowan";
    this.colMasaOpakowan.Name = "colMasaOpakowan";
    this.colMasaOpakowan.OptionsColumn.ReadOnly = true;
    this.colMasaOpakowan.Visible = true;
    this.colMasaOpakowan.VisibleIndex = 74;
    this.gridColumn9.Caption = "Właściciel  sprzętu";
    this.gridColumn9.FieldName = "Wlasciciel.PelnaNazwa";
    this.gridColumn9.Name = "gridColumn9";
    this.gridColumn9.OptionsColumn.ReadOnly = true;
    this.gridColumn9.Visible = true;
    this.gridColumn9.VisibleIndex = 75;
    this.gridColumn10.Caption = "Moduł źr.";
    this.gridColumn10.FieldName = "ModulZrodlowy";
    this.gridColumn10.Name = "gridColumn10";
    this.gridColumn10.OptionsColumn.ReadOnly = true;
    this.gridColumn10.Visible = true;
    this.gridColumn10.VisibleIndex = 76;
    this.gridColumn11.Caption = "Kody do ustalenia";
    this.gridColumn11.FieldName = "KodyOdpadowDoUstalenia";
    this.gridColumn11.Name = "gridColumn11";
    this.gridColumn11.OptionsColumn.ReadOnly = true;
    this.gridColumn11.Visible = true;
    this.gridColumn11.VisibleIndex = 77;
    this.gridColumn11.Width = 150;
    this.colBrakStawek.Caption = "Brak stawek";
    this.colBrakStawek.FieldName = "BrakStawek";
    this.colBrakStawek.Name = "colBrakStawek";
    this.colBrakStawek.OptionsColumn.ReadOnly = true;
    this.colBrakStawek.Visible = true;
    this.colBrakStawek.VisibleIndex = 78;
    this.gridColumn14.Caption = "Id wewnętrzne";
    this.gridColumn14.FieldName = "oid";
    this.gridColumn14.Name = "gridColumn14";
    this.gridColumn14.OptionsColumn.ReadOnly = true;
    this.gridColumn14.Visible = true;
    this.gridColumn14.VisibleIndex = 79;
    this.gridColumn14.Width = 85;
    this.gridColumn15.Caption = "Zbierający oid";
    this.gridColumn15.FieldName = "Zbierajacy.Wlasciciel.oid";
    this.gridColumn15.Name = "gridColumn15";
    this.gridColumn15.Visible = true;
    this.gridColumn15.VisibleIndex = 80;
    this.gridColumn15.Width = 85;
    this.gridColumn16.Caption = "Właściciel sprzętu oid";
    this.gridColumn16.FieldName = "Wlasciciel.oid";
    this.gridColumn16.Name = "gridColumn16";
    this.gridColumn16.Visible = true;
    this.gridColumn16.VisibleIndex = 81;
    this.gridColumn17.Caption = "Przewoźnik oid";
    this.gridColumn17.FieldName = "Przewoznik.oid";
    this.gridColumn17.Name = "gridColumn17";
    this.gridColumn17.Visible = true;
    this.gridColumn17.VisibleIndex = 82;
    this.gridColumn18.Caption = "Właściciel zb.KPO oid";
    this.gridColumn18.FieldName = "ZbiorczaKPO.WlascicielKPO.oid";
    this.gridColumn18.Name = "gridColumn18";
    this.gridColumn18.Visible = true;
    this.gridColumn18.VisibleIndex = 83;
    this.gridColumn18.Width = 85;
    this.gridColumn19.Caption = "Miejsce odbioru oid";
    this.gridColumn19.FieldName = "MiejsceOdbioru.oid";
    this.gridColumn19.Name = "gridColumn19";
    this.gridColumn19.Visible = true;
    this.gridColumn19.VisibleIndex = 84;
    this.gridColumn19.Width = 85;
    this.colKodyDoUstalenia.Caption = "Kody do ustalenia";
    this.colKodyDoUstalenia.FieldName = "KodyOdpadowDoUstalenia";
    this.colKodyDoUstalenia.Name = "colKodyDoUstalenia";
    this.colKodyDoUstalenia.OptionsColumn.ReadOnly = true;
    this.colKodyDoUstalenia.Visible = true;
    this.colKodyDoUstalenia.VisibleIndex = 85;
    this.colNumerFVAT.Caption = "Numer FVAT";
    this.colNumerFVAT.FieldName = "FakturaVAT_Numer";
    this.colNumerFVAT.Name = "colNumerFVAT";
    this.colNumerFVAT.OptionsColumn.ReadOnly = true;
    this.colNumerFVAT.Visible = true;
    this.colNumerFVAT.VisibleIndex = 86;
    this.colWartoscSprzedazy.AppearanceCell.Options.UseTextOptions = true;
    this.colWartoscSprzedazy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    this.colWartoscSprzedazy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colWartoscSprzedazy.Caption = "Wartość należności";
    this.colWartoscSprzedazy.DisplayFormat.FormatString = "n2";
    this.colWartoscSprzedazy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colWartoscSprzedazy.FieldName = "WartoscNaleznosci_ZWykupu";
    this.colWartoscSprzedazy.Name = "colWartoscSprzedazy";
    this.colWartoscSprzedazy.OptionsColumn.ReadOnly = true;
    this.colWartoscSprzedazy.Visible = true;
    this.colWartoscSprzedazy.VisibleIndex = 87;
    this.colWartoscSprzedazy.Width = 120;
    this.colWartoscZakupu.AppearanceCell.Options.UseTextOptions = true;
    this.colWartoscZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    this.colWartoscZakupu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colWartoscZakupu.Caption = "Wartość zobowiązania";
    this.colWartoscZakupu.DisplayFormat.FormatString = "n2";
    this.colWartoscZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colWartoscZakupu.FieldName = "WartoscZobowiazania_DoOplaty";
    this.colWartoscZakupu.Name = "colWartoscZakupu";
    this.colWartoscZakupu.OptionsColumn.ReadOnly = true;
    this.colWartoscZakupu.Visible = true;
    this.colWartoscZakupu.VisibleIndex = 88;
    this.colWartoscZakupu.Width = 120;
    this.colObciazenie.AppearanceCell.Options.UseTextOptions = true;
    this.colObciazenie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    this.colObciazenie.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    this.colObciazenie.Caption = "Obciążenie mg";
    this.colObciazenie.DisplayFormat.FormatString = "n2";
    this.colObciazenie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    this.colObciazenie.FieldName = "Obciazenie";
    this.colObciazenie.Name = "colObciazenie";
    this.colObciazenie.OptionsColumn.ReadOnly = true;
    this.colObciazenie.Visible = true;
    this.colObciazenie.VisibleIndex = 89;
    this.colObciazenie.Width = 120;
    this.gridColumn20.Caption = "Składnik cenotwórczy";
    this.gridColumn20.FieldName = "Zbierajacy.SkladnikCenotworczyCenyZbierajacego";
    this.gridColumn20.Name = "gridColumn20";
    this.gridColumn20.Visible = true;
    this.gridColumn20.VisibleIndex = 90;
    this.gridColumn6.Caption = "Zbiorcza KPO nr";
    this.gridColumn6.FieldName = "ZbiorczaKPO.Numer";
    this.gridColumn6.Name = "gridColumn6";
    this.gridColumn6.OptionsColumn.ReadOnly = true;
    this.gridColumn6.Visible = true;
    this.gridColumn6.VisibleIndex = 91;
    this.gridColumn8.Caption = "Ilość towaru";
    this.gridColumn8.FieldName = "Sprzet.IloscAktualna";
    this.gridColumn8.Name = "gridColumn8";
    this.gridColumn8.OptionsColumn.ReadOnly = true;
    this.gridColumn8.Visible = true;
    this.gridColumn8.VisibleIndex = 0;
    this.MenuKontekstowe.LinksPersistInfo.AddRange(new LinkPersistInfo[2]
    {
      new LinkPersistInfo((BarItem) this.MenuSpecjalne_Powiaz_ZlecenieOdbioru, true),
      new LinkPersistInfo((BarItem) this.MenuSpecjalne_UsunPowiazanie_ZlecenieOdbioru)
    });
    this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
    this.AutoScaleDimensions = new SizeF(96f, 96f);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.ClientSize = new Size(2533, 900);
    this.Controls.Add((System.Windows.Forms.Control) this.Lista);
    this.Controls.Add((System.Windows.Forms.Control) this.barDockControlLeft);
    this.Controls.Add((System.Windows.Forms.Control) this.barDockControlRight);
    this.Controls.Add((System.Windows.Forms.Control) this.barDockControlBottom);
    this.Controls.Add((System.Windows.Forms.Control) this.barDockControlTop);
    this.Name = nameof (PPS_3_Lista);
    this.Text = "Lista wydań (PPS 3)";
    this.FormClosing += new FormClosingEventHandler(this.PPS_3_Lista_FormClosing);
    this.Load += new EventHandler(this.PPS_3_Lista_Load);
    ((System.ComponentModel.ISupportInitialize) this.PaskiNarzedzi).EndInit();
    ((System.ComponentModel.ISupportInitialize) this.Lista).EndInit();
    ((System.ComponentModel.ISupportInitialize) this.WidokListy).EndInit();
    ((System.ComponentModel.ISupportInitialize) this.Edytor_Ilosc).EndInit();
    ((System.ComponentModel.ISupportInitialize) this.MenuKontekstowe).EndInit();
    this.ResumeLayout(false);
  }
}
