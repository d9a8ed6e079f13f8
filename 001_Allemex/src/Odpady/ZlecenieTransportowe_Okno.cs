/*
 * Edits one transport order and the list of its items (ZlecenieTransportowe_Zlecenie) shown in a
 * grid, where items are added, deleted or edited in cells. Loading fills the vehicle lists,
 * restricts internal orders and maps the stored carrier kind onto a three-option radio group.
 * ZapiszDane copies editor values and the grid layout into the model without committing. OK checks
 * the issuer, turns a prepared order into a sent one, aligns its number with the chosen series,
 * then saves and commits the UnitOfWork. Printing also saves to the model first, the map button
 * opens the route window for the same order, and closing a prepared, costed order without OK asks
 * for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady {
  public partial class ZlecenieTransportowe_Okno : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// Designer path; the order constructor chains here so all controls exist before xModel and
    /// Sesja are assigned.
    /// </summary>
    public ZlecenieTransportowe_Okno() {
      InitializeComponent();
    }

    /// <summary>Edits the order in its own session (the list's: the program's unit of work).</summary>
    public ZlecenieTransportowe_Okno(ZlecenieTransportowe Zlecenie) : this() {
      xModel = Zlecenie;
      Sesja = Zlecenie.Session as UnitOfWork;
    }

    /// <summary>
    /// Unit of work that OK commits; the as cast in the order constructor leaves it null when the
    /// order's session is not a UnitOfWork.
    /// </summary>
    public UnitOfWork Sesja { get; set; }

    public ZlecenieTransportowe xModel { get; set; }

    /// <summary>
    /// Set only by OK just before Close, so FormClosing does not prompt after a successful save.
    /// </summary>
    private bool Zapisanie = false;

    private void ZlecenieTransportowe_Okno_Load(object sender, EventArgs e) {
      // To musi być powtórzone, ponieważ rysunki są przenoszone z Szablonu
      new ZlecenieTransportowe_Rysunki(Sesja).Lista_ZlecenTransportowych();
      if (xModel.Nowy == true) {
        // To musi być powtórzone, ponieważ rysunki są przenoszone z Szablonu
        new ZlecenieTransportowe_Rysunki(Sesja).Lista_ZlecenTransportowych();
        // A new order starts with an empty realization date.
        DataRealizacji.Text = "";
      }
      // Vehicle kinds come from the dictionary in the same session; the vehicle lookup is bound to
      // the designer collection Dane_Pojazdy.
      cmbRodzajSamochodu.Properties.Items.AddRange(DaneZStarychBaz.Slowniki.PojazdRodzaj.Zbierz(Sesja));
      cmbSamochod.Properties.DataSource = Dane_Pojazdy;
      // Internal orders (Wewnętrzne) cannot add or remove items, and both the print and preview
      // menus are hidden.
      if (xModel.Typ == ZlecenieTransportowe.xTyp.Wewnętrzne.ToString()) {
        Przycisk_Usun.Enabled = false;
        Przycisk_Dodaj.Enabled = false;
        MenuDrukuj.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        MenuPodglad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      }
      // The caption is "Nowe" for an unsaved order (Id 0) and "Edycja" otherwise, followed by the
      // type, e.g. "Edycja - Wewnętrzne".
      Text = (xModel.Id == 0 ? "Nowe" : "Edycja") + " - " + xModel.Typ;
      // Stored carrier kinds map to radio indexes Firma→1, Wlasny→0 and BrakPrzewoznika→2, the
      // inverse of ZapiszDane; any other stored value leaves the selection as it is.
      if ((ZlecenieTransportowe.Rodzaj_Przewoznika)xModel.Przewoznik_Rodzaj == ZlecenieTransportowe.Rodzaj_Przewoznika.Firma) {
        Przewoznik_Rodzaj.SelectedIndex = 1;
      }
      else if ((ZlecenieTransportowe.Rodzaj_Przewoznika)xModel.Przewoznik_Rodzaj == ZlecenieTransportowe.Rodzaj_Przewoznika.Wlasny) {
        Przewoznik_Rodzaj.SelectedIndex = 0;
      }
      else if ((ZlecenieTransportowe.Rodzaj_Przewoznika)xModel.Przewoznik_Rodzaj == ZlecenieTransportowe.Rodzaj_Przewoznika.BrakPrzewoznika) {
        Przewoznik_Rodzaj.SelectedIndex = 2;
      }
      // Called with a null sender so only the group enabling runs; the clearing branch needs a
      // real sender, so loading never wipes the stored carrier.
      Przewoznik_Rodzaj_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Saves the editors into the model first so the report reads what is on screen, without
    /// committing. The menu item's Name selects the report, and a caption containing "Podgląd"
    /// requests preview.
    /// </summary>
    private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ZapiszDane();
      ZlecenieTransportowe_Rysunki rys = new ZlecenieTransportowe_Rysunki(xModel.Session);
      rys.Raport = e.Item.Name;
      rys.Wydruk(new OrderOfSelectionResolveManager(xModel), e.Item.Caption.Contains("Podgląd") ? "Podgląd" : "");
    }

    /// <summary>
    /// Copies editor values into the model only; OK commits afterwards, while printing just reads
    /// the model.
    /// </summary>
    private void ZapiszDane() {
      xModel.Refaktura_Numer = Refaktura_Numer.Text;
      xModel.Refaktura = Refaktura.Checked;
      xModel.Komentarz = Komentarz.Text;
      xModel.Awizo_Data = Awizo_Data.DateTime;
      xModel.Awizo_GodzinaOd = Awizo_GodzinaOd.Time;
      xModel.Awizo_GodzinaDo = Awizo_GodzinaDo.Time;
      xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
      // The grid layout is serialized to bytes so the column arrangement is stored with the order.
      System.IO.MemoryStream StanWidoku = new System.IO.MemoryStream();
      WidokListy_Zlecenia.SaveLayoutToStream(StanWidoku);
      xModel.WidokListy_Zlecenia_StanDanych = StanWidoku.ToArray();
      xModel.Kierowca = Kierowca.Text;
      xModel.Dodatkowe = Dodatkowe.Text;
      // Own carrier (0) and no carrier (2) reset the carrier id to Guid.Empty; company (1) keeps
      // whatever id the lookup already set.
      if (Przewoznik_Rodzaj.SelectedIndex.Equals(0)) {
        xModel.Przewoznik_Rodzaj = (int)ZlecenieTransportowe.Rodzaj_Przewoznika.Wlasny;
        xModel.Id_Przewoznik = Guid.Empty;
      }
      else if (Przewoznik_Rodzaj.SelectedIndex.Equals(1)) {
        xModel.Przewoznik_Rodzaj = (int)ZlecenieTransportowe.Rodzaj_Przewoznika.Firma;
      }
      else if (Przewoznik_Rodzaj.SelectedIndex.Equals(2)) {
        xModel.Przewoznik_Rodzaj = (int)ZlecenieTransportowe.Rodzaj_Przewoznika.BrakPrzewoznika;
        xModel.Id_Przewoznik = Guid.Empty;
      }
    }

    /// <summary>
    /// Order matters here. Validation, status change and number adjustment come before ZapiszDane
    /// and the commit, and Zapisanie is set before Close so the closing prompt is skipped.
    /// </summary>
    private void Przycisk_OK_Click(object sender, EventArgs e) {
      // A prepared order with no issuer is refused: the message is shown, nothing is saved, and
      // the window stays open.
      if (((ZlecenieTransportowe.xStatus)xModel.Status == ZlecenieTransportowe.xStatus.Przygotowywane) && (xModel.Wystawil == null)) {
        MessageBox.Show("Zlecenie nie może zostać zatwierdzone ponieważ nie określono Wystawiającego.");
        return;
      }
      // Confirming a prepared order makes it sent, and the status editor is updated to show the
      // new value.
      if ((ZlecenieTransportowe.xStatus)xModel.Status == ZlecenieTransportowe.xStatus.Przygotowywane) {
        xModel.Status = (int)ZlecenieTransportowe.xStatus.Wyslane;
        Status.EditValue = xModel.Status;
      }
      xModel.Numer = Numer.EditValue.ToString();
      // When the number text lacks the selected series, the first two characters of the number are
      // replaced by the series, e.g. "AB/15" with series "CD" becomes "CD/15".
      if (!Numer.Text.Contains(cmbSeria.EditValue.ToString())) {
        xModel.Numer = xModel.Numer.Replace(Numer.EditValue.ToString().Substring(0, 2), cmbSeria.EditValue.ToString());
      }
      ZapiszDane();
      Sesja.CommitChanges();
      Zapisanie = true;
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// The invoice number can be edited only while Refaktura is checked.
    /// </summary>
    private void Refaktura_CheckedChanged(object sender, EventArgs e) {
      Refaktura_Numer.Properties.ReadOnly = !Refaktura.Checked;
    }

    /// <summary>
    /// Looks up the chosen id in a fresh contractor collection from the session and shows its full
    /// address, or empty text when nothing matches. The collection is a local variable that hides
    /// the designer field of the same name.
    /// </summary>
    private void cmbPrzewoznik_EditValueChanged(object sender, EventArgs e) {
      XPCollection<Nontheless.Kontrahent> Dane_Kontrahenci = new XPCollection<Nontheless.Kontrahent>(Sesja);
      Nontheless.Kontrahent Przewoznik = Dane_Kontrahenci.FirstOrDefault(x => x.IdKontrahenta.Equals(cmbPrzewoznik.EditValue));
      Przewoznik_Info.Text = !(Przewoznik is null) ? Przewoznik.PelnaAdresacja : "";
    }

    /// <summary>
    /// When Tag is set, it is read as a row handle in the lookup's view; no tag or no row picks
    /// Guid.Empty. The change handler is then called directly so the address text refreshes.
    /// </summary>
    private void cmbPrzewoznik_Wybierz_Click(object sender, EventArgs e) {
      if (cmbPrzewoznik.Tag == null) {
        cmbPrzewoznik.EditValue = Guid.Empty;
        cmbPrzewoznik_EditValueChanged(null, null);
      }
      else {
        var r = cmbPrzewoznik.Properties.View.GetRow((int)cmbPrzewoznik.Tag);
        cmbPrzewoznik.EditValue = (r == null ? Guid.Empty : ((Nontheless.Kontrahent)r).IdKontrahenta);
        cmbPrzewoznik_EditValueChanged(null, null);
      }
    }

    /// <summary>
    /// Creates a new item in the same session and edits it in a modal window; the grid is refreshed
    /// whatever the dialog returns.
    /// </summary>
    private void Przycisk_Dodaj_Click(object sender, EventArgs e) {
      ZlecenieTransportowe_Zlecenie xDokument = new ZlecenieTransportowe_Zlecenie(Sesja);
      ZlecenieTransportowe_Zlecenie_Okno okno = new ZlecenieTransportowe_Zlecenie_Okno();
      okno.xModel = xDokument;
      DialogResult d = okno.ShowDialog();
      WidokListy_Zlecenia.RefreshData();
    }

    private void Przycisk_Usun_Click(object sender, EventArgs e) {
      // With no selection nothing happens; otherwise only the first selected row is deleted.
      if (WidokListy_Zlecenia.GetSelectedRows().Length == 0) {
        return;
      }
      (WidokListy_Zlecenia.GetRow(WidokListy_Zlecenia.GetSelectedRows()[0]) as ZlecenieTransportowe_Zlecenie).Delete();
      WidokListy_Zlecenia.RefreshData();
    }

    private void Awizo_CheckedChanged(object sender, EventArgs e) {
    }

    private void WidokListy_Zlecenia_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
      // Gdy wybrano, że zlecenie jest anulowane, to musi wystąpić powód.
      if (e.Column.FieldName.Equals("Status") && e.Value.Equals("Anulowane")) {
        GridView Widok = (GridView)sender;
        ZlecenieTransportowe_Zlecenie Zlecenie = (ZlecenieTransportowe_Zlecenie)Widok.GetRow(e.RowHandle);
        // Only an empty reason is filled in, so a reason the user already entered is kept.
        if (Zlecenie != null && string.IsNullOrEmpty(Zlecenie.Powod_Anulowania)) {
          Widok.SetRowCellValue(e.RowHandle, colPowod_Anulowania, "Nie określono");
        }
      }
      // A changed Kolejnosc value refreshes the view so the rows are re-read after the edit.
      if (e.Column.FieldName.Equals("Kolejnosc")) {
        WidokListy_Zlecenia.RefreshData();
      }
    }

    /// <summary>
    /// Items without a contractor show "Nie ustawiono" in the contractor column; other columns keep
    /// their default text.
    /// </summary>
    private void WidokListy_Zlecenia_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
      if (e.Column.FieldName.Equals("Kontrahent.NazwaPelna")) {
        if (e.Value == null) {
          e.DisplayText = "Nie ustawiono";
        }
        return;
      }
    }

    /// <summary>
    /// Double-click runs the same path as the add button.
    /// </summary>
    private void WidokListy_Zlecenia_DoubleClick(object sender, EventArgs e) {
      Przycisk_Dodaj_Click(null, null);
    }

    /// <summary>
    /// The carrier id is cleared only for a user change (non-null sender) to own (0) or none (2).
    /// Company (1) enables the carrier group, own (0) enables the transport group, and none (2)
    /// enables both.
    /// </summary>
    private void Przewoznik_Rodzaj_SelectedIndexChanged(object sender, EventArgs e) {
      if (sender != null && xModel != null && (Przewoznik_Rodzaj.SelectedIndex == 0 || Przewoznik_Rodzaj.SelectedIndex == 2)) {
        xModel.Id_Przewoznik = null;
      }
      Grupa_Przewoznik.Enabled = Przewoznik_Rodzaj.SelectedIndex == 1 || Przewoznik_Rodzaj.SelectedIndex == 2;
      Grupa_Transport.Enabled = Przewoznik_Rodzaj.SelectedIndex == 0 || Przewoznik_Rodzaj.SelectedIndex == 2;
    }

    /// <summary>
    /// Prompts only for a prepared order with a cost above zero that was not saved through OK.
    /// Answering Yes lets the window close; any other answer cancels the close.
    /// </summary>
    private void ZlecenieTransportowe_Okno_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
      if ((ZlecenieTransportowe.xStatus)xModel.Status == ZlecenieTransportowe.xStatus.Przygotowywane && xModel.KosztTransportu > 0 && Zapisanie == false) {
        e.Cancel = !(MessageBox.Show("Zlecenie posiada Status: Przygotowywane, a koszt transportu jest większy od 0. Czy chcesz zachować zmiany?", "ZlecenieTransportowe", MessageBoxButtons.YesNo) == DialogResult.Yes);
      }
    }

    /// <summary>
    /// Matches the lookup value, cast to string, against vehicle identifiers in a fresh session
    /// collection. It shows that vehicle's RejestracjaLadownosc, or empty text when none matches.
    /// </summary>
    private void cmbSamochod_EditValueChanged(object sender, EventArgs e) {
      XPCollection<Nontheless.Pojazd> Dane_Pojazdy = new XPCollection<Nontheless.Pojazd>(Sesja);
      Nontheless.Pojazd Samochod = Dane_Pojazdy.FirstOrDefault(x => x.Identyfikator == (string)cmbSamochod.EditValue);
      NumerRejestracyjny.Text = Samochod == null ? "" : Samochod.RejestracjaLadownosc;
    }

    /// <summary>
    /// Same pattern as the carrier picker: Tag is read as a row handle, no tag or no row clears the
    /// value, and the handler is called directly to refresh the registration text.
    /// </summary>
    private void cmbSamochod_Wybierz_Click(object sender, EventArgs e) {
      if (cmbSamochod.Tag == null) {
        cmbSamochod.EditValue = null;
        cmbSamochod_EditValueChanged(null, null);
      }
      else {
        var r = cmbSamochod.Properties.View.GetRow((int)cmbSamochod.Tag);
        cmbSamochod.EditValue = (r == null ? null : ((Nontheless.Pojazd)r).Identyfikator);
        cmbSamochod_EditValueChanged(null, null);
      }
    }

    /// <summary>
    /// Loads the order by its Id from the same session and opens the map window without blocking
    /// this one; the map routes the items of the object returned here.
    /// </summary>
    private void Przycisk_Mapa_Click(object sender, EventArgs e) {
      ZlecenieTransportowe lok = xModel.Session.GetObjectByKey<ZlecenieTransportowe>(xModel.Id);
      var open = new ZlecenieTransportowe_Mapa();
      open.xModel = lok;
      open.Show();
    }

    /// <summary>
    /// Clears the carrier in the editor and in the model at once, setting null where ZapiszDane
    /// sets Guid.Empty.
    /// </summary>
    private void cmbPrzewoznik_Usun_Click(object sender, EventArgs e) {
      cmbPrzewoznik.EditValue = null;
      xModel.Id_Przewoznik = null;
      Przewoznik_Info.Text = "";
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Zmienne

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.TextEdit Numer;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.DateEdit DataUtworzenia;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.ComboBoxEdit Status;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlGroup Grupa_Transport;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraEditors.SpinEdit IloscKM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.CalcEdit KosztTransportu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraEditors.TextEdit Refaktura_Numer;
    private DevExpress.XtraEditors.CheckEdit Refaktura;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraEditors.TextEdit NumerFaktury;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.DateEdit DataRealizacji;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlGroup Grupa_Przewoznik;
    private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbPrzewoznik;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.SimpleButton cmbPrzewoznik_Wybierz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraRichEdit.RichEditControl Przewoznik_Info;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
    private DevExpress.XtraEditors.TextEdit Kierowca;
    private DevExpress.XtraEditors.ComboBoxEdit cmbRodzajSamochodu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlGroup Grupa_Trasa;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn colNIP;
    private DevExpress.XtraGrid.Columns.GridColumn colUlica;
    private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Mapa;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraGrid.GridControl Lista_Zlecenia;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Zlecenia;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
    private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
    private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn colSposobPrzygotowania;
    private DevExpress.XtraGrid.Columns.GridColumn colOsobaKontaktowa;
    private DevExpress.XtraGrid.Columns.GridColumn colOsobaKontaktowa_Telefon;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWplywu;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraGrid.Columns.GridColumn colInformacjeDodatkowe;
    private DevExpress.XtraGrid.Columns.GridColumn colMiejsceObioru;
    private DevExpress.XtraLayout.LayoutControlGroup Grupa_Awizo;
    private DevExpress.XtraEditors.DateEdit Awizo_Data;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraEditors.TimeEdit Awizo_GodzinaDo;
    private DevExpress.XtraEditors.TimeEdit Awizo_GodzinaOd;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraGrid.Columns.GridColumn colPowod_Anulowania;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_PowodAnulowania;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Status;
    private DevExpress.XtraEditors.RadioGroup Przewoznik_Rodzaj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraGrid.Columns.GridColumn colTyp;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.MemoEdit Komentarz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    private DevExpress.XtraEditors.CheckEdit Awizo;
    private DevExpress.XtraEditors.ComboBoxEdit Awizo_Rodzaj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
    private DevExpress.XtraEditors.DropDownButton dropDownButton1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer;
    private DevExpress.XtraEditors.TextEdit Wystawil;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
    private DevExpress.XtraGrid.Columns.GridColumn colKolejnosc;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Edytor_Calkowita;
    private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
    private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbSamochod;
    private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
    private DevExpress.Xpo.XPCollection Dane_Pojazdy;
    private DevExpress.XtraEditors.SimpleButton cmbSamochod_Wybierz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
    private DevExpress.XtraEditors.MemoEdit Dodatkowe;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
    private DevExpress.XtraGrid.Columns.GridColumn colBezProtkolu;
    private DevExpress.XtraEditors.SimpleButton cmbPrzewoznik_Usun;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarSubItem MenuPodglad;
    private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

    #endregion
  }
}
