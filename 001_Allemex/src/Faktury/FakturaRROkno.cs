/*
 * Edits one RR VAT invoice (FakturaVATRR) in a window backed by XPO. Load takes the invoice the
 * caller passed, or loads it by key, or creates it for a source document. It then fills the
 * editors, binds the lines to the grid, and computes line values, totals and the settled amount
 * from cash documents. The invoice object Dokument and its Session are the shared state: every
 * lookup goes through that session. Edits reach the invoice only through PrzepiszDoDokumentu,
 * which saving, preview and printing each call first. Two small invoice-related types follow the
 * form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Allemex.Kontrahenci;
using Allemex.Raporty;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Faktury
{
  /// <summary>
  /// Before the form loads, the caller sets Dokument, or Id for a stored invoice, or
  /// IdDokumentuZrodlowego and TypDokumentuZrodlowego for a new one. After a save, Id holds the
  /// saved invoice's key.
  /// </summary>
  public class FakturaRROkno : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// The cash documents found for the source document; each ZaladujListeWplat call rebuilds it.
    /// </summary>
    ArrayList lista_kp;

    /// <summary>
    /// Key of a stored invoice; 0 means none. Load reads it only while Dokument is null, then
    /// overwrites it with the shown invoice's key, as does every successful save.
    /// </summary>
    public int Id
    {
      get { return id; }
      set { id = value; }
    }

    /// <summary>
    /// Read only when Load creates a new invoice; Load then replaces it with the document's own
    /// value.
    /// </summary>
    public int IdDokumentuZrodlowego
    {
      get { return id_dokumentu_zrodlowego; }
      set { id_dokumentu_zrodlowego = value; }
    }

    public int TypDokumentuZrodlowego
    {
      get { return typ_dokumentu_zrodlowego; }
      set { typ_dokumentu_zrodlowego = value; }
    }

    int id;

    /// <summary>
    /// Holds the payment kind between the payment-form picker and PrzepiszDoDokumentu, since no
    /// editor shows it.
    /// </summary>
    private TypPlatnosci TypPlatnosci;
    private int id_dokumentu_zrodlowego;
    private int typ_dokumentu_zrodlowego;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
    private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.TextEdit numer;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.DateEdit data_wystawienia;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.DateEdit data_sprzedazy;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraEditors.DateEdit termin_platnosci;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.TextEdit komentarz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraEditors.TextEdit wartosc_brutto;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraEditors.TextEdit kwota_rozliczona;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraGrid.GridControl ListaPozycji;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycji;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraEditors.TextEdit nazwa_banku;
    private DevExpress.XtraEditors.TextEdit numer_konta;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraEditors.SimpleButton PrzyciskZapiszDrukuj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKase;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
    private DevExpress.XtraLayout.SimpleLabelItem DaneKasy;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.TextEdit FormaPlatnosci;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzFormePlatnosci;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;
    private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
    private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
    private DevExpress.XtraGrid.Columns.GridColumn colUlica2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.Xpo.XPCollection Kontrahenci;
    private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

    /// <summary>
    /// Set it to edit an invoice in the caller's session. If that session is not a UnitOfWork,
    /// ZapiszDokument saves the objects but commits nothing itself.
    /// </summary>
    public FakturaVATRR Dokument { get; set; }

    public FakturaRROkno()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows the document: the one given, else the stored one of Id, else a new one for the source
    /// document (IdDokumentuZrodlowego, TypDokumentuZrodlowego) dated today.
    /// </summary>
    private void FakturaOkno_Load(object sender, EventArgs e)
    {
      if (Dokument == null)
      {
        // The new UnitOfWork owns the loaded or new invoice. Series, contractors, cash register
        // and payments are later read through Dokument.Session, so they share this unit.
        UnitOfWork Sesja = new UnitOfWork();
        // When id is 0 or the lookup yields null, a new invoice is made that carries the source
        // document's id and type.
        Dokument = (id != 0 ? Sesja.GetObjectByKey<FakturaVATRR>(id) : null)
          ?? new FakturaVATRR(Sesja) { IdDokumentuZrodlowego = id_dokumentu_zrodlowego, TypDokumentuZrodlowego = typ_dokumentu_zrodlowego };
      }
      // Copied back so the public properties match the shown invoice even when the caller passed
      // Dokument directly.
      id = Dokument.Id;
      id_dokumentu_zrodlowego = Dokument.IdDokumentuZrodlowego;
      typ_dokumentu_zrodlowego = Dokument.TypDokumentuZrodlowego;
      numer.Text = Dokument.Numer;
      // Items are appended on every load; the series list comes from the invoice's own session.
      cmbSeria.Properties.Items.AddRange(FakturaVATRRSeria.GenerujListe(Dokument.Session).ToArray());
      FakturaVATRRSeria.Wybierz(cmbSeria, Dokument.IdSerii);
      // DateTime.MinValue marks an unset date. A new invoice is dated today, and its sale date and
      // payment term fall back to that shown issue date, so the term is 0 days.
      data_wystawienia.DateTime = Dokument.DataWystawienia == DateTime.MinValue ? DateTime.Today : Dokument.DataWystawienia;
      data_sprzedazy.DateTime = Dokument.DataSprzedazy == DateTime.MinValue ? data_wystawienia.DateTime : Dokument.DataSprzedazy;
      termin_platnosci.DateTime = Dokument.TerminPlatnosci == DateTime.MinValue ? data_wystawienia.DateTime : Dokument.TerminPlatnosci;
      FormaPlatnosci.Text = Dokument.FormaPlatnosci;
      TypPlatnosci = Dokument.TypPlatnosci;
      nazwa_banku.Text = Dokument.NazwaBanku;
      numer_konta.Text = Dokument.NumerKonta;
      komentarz.Text = Dokument.Komentarz;
      // The contractor list reads from the invoice's session, so the seller later looked up by Id
      // belongs to the same session as Dokument.
      Kontrahenci.Session = Dokument.Session;
      Kontrahenci.ObjectType = typeof(xKontrahent);
      cmbKontrahent.Properties.DataSource = Kontrahenci;
      cmbKontrahent.Properties.ValueMember = "Id";
      cmbKontrahent.Properties.DisplayMember = "Nazwa";
      // The lookup holds the contractor's Id, matching ValueMember, not the object; null leaves it
      // empty.
      cmbKontrahent.EditValue = Dokument.Sprzedawca == null ? null : (object)Dokument.Sprzedawca.Id;
      // IdKasy 0 means no register, and the label then shows only the prefix.
      Allemex.Kasa.xRejestrKasowy Kasa = Dokument.IdKasy == 0 ? null : Dokument.Session.GetObjectByKey<Allemex.Kasa.xRejestrKasowy>(Dokument.IdKasy);
      DaneKasy.Text = "Kasa: " + (Kasa == null ? "" : Kasa.Nazwa);
      // The grid edits the invoice's own line objects, so cell edits change the lines directly.
      ListaPozycji.DataSource = Dokument.Pozycje;
      // Stored totals are replaced by values recomputed from the lines before the window is shown.
      Przelicz();
      ZaladujListeWplat();
    }

    /// <summary>
    /// Each line's net value (net price x quantity), VAT and gross, rounded to grosze, and its gross
    /// price; the invoice's totals are their sums.
    /// </summary>
    private void Przelicz()
    {
      // Each value is rounded to 2 places with halves going up. For net price 2.35, quantity 3 and
      // 23%: net 7.05, VAT 1.6215 → 1.62, gross 8.67, gross price 2.8905 → 2.89.
      foreach (FakturaVATRRPozycja Pozycja in Dokument.Pozycje)
      {
        Pozycja.WartoscNetto = Math.Round(Pozycja.CenaNetto * Pozycja.Ilosc, 2, MidpointRounding.AwayFromZero);
        Pozycja.WartoscVAT = Math.Round(Pozycja.WartoscNetto * Pozycja.WartoscStawkiVat / 100m, 2, MidpointRounding.AwayFromZero);
        Pozycja.WartoscBrutto = Pozycja.WartoscNetto + Pozycja.WartoscVAT;
        // The gross price is rounded from the net price on its own, so gross price times quantity
        // can differ from WartoscBrutto. For 1.01 net, 23% and 100 pieces, the line gross is
        // 124.23, but 1.24 × 100 = 124.00.
        Pozycja.CenaBrutto = Math.Round(Pozycja.CenaNetto * (1 + Pozycja.WartoscStawkiVat / 100m), 2, MidpointRounding.AwayFromZero);
        // The format 0.## drops trailing zeros: 23 gives "23" and 8.5 gives "8.5".
        Pozycja.NazwaStawkiVat = Pozycja.WartoscStawkiVat.ToString("0.##");
      }
      // The lines are copied into a typed list for the LINQ sums; the totals are plain sums of the
      // already rounded line values.
      List<FakturaVATRRPozycja> Pozycje = new List<FakturaVATRRPozycja>(Dokument.Pozycje.Cast<FakturaVATRRPozycja>());
      Dokument.RazemNetto = Pozycje.Sum(p => p.WartoscNetto);
      Dokument.RazemVAT = Pozycje.Sum(p => p.WartoscVAT);
      Dokument.RazemBrutto = Pozycje.Sum(p => p.WartoscBrutto);
      // Only the gross total is shown; the net and VAT totals live only on the invoice.
      wartosc_brutto.Text = Dokument.RazemBrutto.ToString("N2");
    }

    /// <summary>
    /// Any cell edit recomputes every line and the totals, then redraws the edited row so its
    /// derived values show.
    /// </summary>
    private void WidokListyPozycji_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      Przelicz();
      WidokListyPozycji.RefreshRow(e.RowHandle);
    }

    private void PrzyciskDodaj_Click(object sender, EventArgs e)
    {
      // A new line starts at quantity 1, 23% VAT and unit kg, and takes the dates shown in the
      // window; its net price keeps the line's default.
      Dokument.Pozycje.Add(new FakturaVATRRPozycja(Dokument.Session) { Ilosc = 1, WartoscStawkiVat = 23, NazwaStawkiVat = "23", JM = "kg", DataWystawienia = data_wystawienia.DateTime, DataSprzedazy = data_sprzedazy.DateTime });
      WidokListyPozycji.RefreshData();
      // Focuses the last grid row.
      WidokListyPozycji.FocusedRowHandle = WidokListyPozycji.RowCount - 1;
    }

    /// <summary>The focused line is edited in its grid cells.</summary>
    private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
    {
      // Negative handles mean no data row is focused, so nothing is edited. This handler also runs
      // on a double-click in the grid.
      if (WidokListyPozycji.FocusedRowHandle >= 0)
      {
        ListaPozycji.Focus();
        WidokListyPozycji.ShowEditor();
      }
    }

    private void PrzyciskUsun_Click(object sender, EventArgs e)
    {
      // The pattern match skips the removal when no line is focused.
      if (WidokListyPozycji.GetFocusedRow() is FakturaVATRRPozycja Pozycja)
      {
        Dokument.Pozycje.Remove(Pozycja);
        WidokListyPozycji.RefreshData();
        // Totals are recomputed because the removed line no longer counts in the sums.
        Przelicz();
      }
    }

    /// <summary>Puts the window's fields into the document.</summary>
    private void PrzepiszDoDokumentu()
    {
      // Commits a cell still being edited first; otherwise its value would miss the save or the
      // printout.
      WidokListyPozycji.CloseEditor();
      Dokument.Numer = numer.Text;
      // IdSerii becomes 0 when no series is selected.
      Dokument.IdSerii = cmbSeria.SelectedItem is FakturaVATRRSeria Seria ? Seria.Id : 0;
      Dokument.DataWystawienia = data_wystawienia.DateTime;
      Dokument.DataSprzedazy = data_sprzedazy.DateTime;
      Dokument.TerminPlatnosci = termin_platnosci.DateTime;
      // Whole days between the dates, ignoring the time of day. Issued on the 1st and due on the
      // 15th gives 14; a term before the issue date gives a negative count.
      Dokument.LiczbaDni = (termin_platnosci.DateTime.Date - data_wystawienia.DateTime.Date).Days;
      Dokument.FormaPlatnosci = FormaPlatnosci.Text;
      Dokument.TypPlatnosci = TypPlatnosci;
      Dokument.NazwaBanku = nazwa_banku.Text;
      Dokument.NumerKonta = numer_konta.Text;
      Dokument.Komentarz = komentarz.Text;
      // EditValue may hold a string instead of an Id. In that case no seller is set, and
      // ZapiszDokument refuses to save.
      Dokument.Sprzedawca = cmbKontrahent.EditValue == null || cmbKontrahent.EditValue is string ? null : Dokument.Session.GetObjectByKey<xKontrahent>(cmbKontrahent.EditValue);
      foreach (FakturaVATRRPozycja Pozycja in Dokument.Pozycje)
      {
        // Lines carry the invoice's dates, so a date changed after a line was added is copied onto
        // that line.
        Pozycja.DataWystawienia = Dokument.DataWystawienia;
        Pozycja.DataSprzedazy = Dokument.DataSprzedazy;
      }
      Przelicz();
    }

    /// <summary>
    /// A true or false result lets a caller, such as save-and-print, tell whether it may go on to
    /// the next step. A document without a seller, number or lines stays open with a message;
    /// otherwise it is stored with its lines.
    /// </summary>
    public bool ZapiszDokument()
    {
      // The editors are copied first, so even a failed check leaves the invoice holding the
      // window's values.
      PrzepiszDoDokumentu();
      // The checks run in order (seller, then number, then lines), and only the first failure is
      // shown.
      string Komunikat = Dokument.Sprzedawca == null ? "Wybierz kontrahenta." : string.IsNullOrWhiteSpace(Dokument.Numer) ? "Uzupełnij numer dokumentu." : Dokument.Pozycje.Count == 0 ? "Dokument nie ma pozycji." : null;
      if (Komunikat != null)
      {
        XtraMessageBox.Show(Komunikat, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
      }
      // The lines are saved explicitly along with the invoice, and all of it is then written by
      // one commit of the unit.
      Dokument.Save();
      foreach (FakturaVATRRPozycja Pozycja in Dokument.Pozycje)
        Pozycja.Save();
      (Dokument.Session as UnitOfWork)?.CommitChanges();
      // After the commit, the key of a newly stored invoice is read back into Id.
      id = Dokument.Id;
      return true;
    }

    private void PrzyciskOK_Click(object sender, EventArgs e)
    {
      if (!ZapiszDokument())
        return;
      // OK is set only after a successful save; a failed check leaves the window open.
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// The payments of the document: the cash documents of its source document (the purchase the
    /// invoice is issued for); their sum is the amount settled.
    /// </summary>
    private void ZaladujListeWplat()
    {
      lista_kp = new ArrayList();
      // A source id of 0 means there is no purchase to match, so no cash documents are read.
      if (Dokument.IdDokumentuZrodlowego != 0)
        lista_kp.AddRange(new XPCollection<Allemex.Kasa.DokumentKasowy>(Dokument.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("IdDokumentu = ? And TypDokumentu = ?", Dokument.IdDokumentuZrodlowego, Dokument.TypDokumentuZrodlowego)));
      // With no matching cash documents, KwotaRozliczona keeps its stored value rather than
      // becoming 0.
      if (lista_kp.Count > 0)
        Dokument.KwotaRozliczona = lista_kp.Cast<Allemex.Kasa.DokumentKasowy>().Sum(d => d.Kwota);
      kwota_rozliczona.Text = Dokument.KwotaRozliczona.ToString("N2");
    }

    /// <summary>The RR printout of the document as it stands in the window (Szablony/FakturaVATRR.repx).</summary>
    private void Drukuj(bool Podglad)
    {
      // Prints Dokument as it is held in memory, which is why every caller runs
      // PrzepiszDoDokumentu or ZapiszDokument first.
      Allemex.Odpady.Faktury.Drukowanie.Wydruk(new XtraReport(), "FakturaVATRR.repx", Dokument, Podglad, false);
    }

    private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
    {
      // Preview and print take the unsaved edits and store nothing.
      PrzepiszDoDokumentu();
      Drukuj(true);
    }

    private void PrzyciskDrukuj_Click(object sender, EventArgs e)
    {
      PrzepiszDoDokumentu();
      Drukuj(false);
    }

    private void PrzyciskZapiszDrukuj_Click(object sender, EventArgs e)
    {
      // Printing follows only a successful save and commit, so the printout matches the stored
      // invoice.
      if (!ZapiszDokument())
        return;
      Drukuj(false);
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>The cash register of the payment, picked in the registers' list.</summary>
    private void Link_WybierzKase_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      using (Allemex.Kasa.ListaRejestrowKasowych_Okno Okno = new Allemex.Kasa.ListaRejestrowKasowych_Okno())
      {
        Okno.WybranyRejestr = null;
        // A non-OK close or no pick leaves the register as it was.
        if (Okno.ShowDialog(this) != DialogResult.OK || Okno.WybranyRejestr == null) return;
        // The register id is written straight to the invoice, not through PrzepiszDoDokumentu, and
        // is stored with the next save.
        Dokument.IdKasy = Okno.WybranyRejestr.Oid;
        DaneKasy.Text = "Kasa: " + Okno.WybranyRejestr.Nazwa;
      }
    }

    /// <summary>
    /// The payment form, picked in the payment forms' list: its name, its kind (cash, transfer)
    /// and its days to the payment date.
    /// </summary>
    private void Link_WybierzFormePlatnosci_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      using (Allemex.Dodatki.Slowniki.FormaPlatnosciListaOkno Okno = new Allemex.Dodatki.Slowniki.FormaPlatnosciListaOkno())
      {
        if (Okno.ShowDialog(this) != DialogResult.OK || Okno.xModel == null) return;
        FormaPlatnosci.Text = Okno.xModel.Nazwa;
        // A payment form without a type keeps the previous payment kind.
        if (Okno.xModel.TypPlatnosci != null)
          TypPlatnosci = Okno.xModel.TypPlatnosci.Rodzaj;
        // The term is counted from the issue date shown now: issued on the 10th with 14 days gives
        // the 24th. A later change of the issue date does not move it.
        termin_platnosci.DateTime = data_wystawienia.DateTime.AddDays(Okno.xModel.LiczbaDni);
      }
    }

    private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
    {
      // The contractor object behind the selected Id is passed on; when nothing is selected, null
      // is passed as is.
      xKontrahent.PokazDane(cmbKontrahent.GetSelectedDataRow() as xKontrahent, KontrahentInfo);
    }

    /// <summary>A new contractor, filled in its data window, becomes the seller.</summary>
    private void Link_DodajKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      xKontrahent nowy = Allemex.Odpady.SI.DodajKontrahenta();
      if (nowy == null) return;
      // The list is reloaded so the new contractor is present in the lookup before its Id is set.
      Kontrahenci.Reload();
      cmbKontrahent.EditValue = nowy.Id;
    }

    private void LinkWybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      xKontrahent wybrany = Allemex.Odpady.SI.WybierzKontrahenta();
      // A null result from the picker leaves the seller unchanged.
      if (wybrany != null) cmbKontrahent.EditValue = wybrany.Id;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the editors in code and wires every handler. Anuluj is the Cancel button, so Esc or
    /// Anuluj closes the window with DialogResult.Cancel without saving.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
      this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
      this.LinkWybierzKontrahenta = new HyperLinkEdit { Text = "Wybierz kontrahenta" };
      this.Link_DodajKontrahenta = new HyperLinkEdit { Text = "Dodaj kontrahenta" };
      this.Link_WybierzKase = new HyperLinkEdit { Text = "Wybierz kasę" };
      this.Link_WybierzFormePlatnosci = new HyperLinkEdit { Text = "Wybierz formę płatności" };
      this.PrzyciskDodaj = new SimpleButton { Text = "Dodaj" };
      this.PrzyciskModyfikuj = new SimpleButton { Text = "Modyfikuj" };
      this.PrzyciskUsun = new SimpleButton { Text = "Usuń" };
      this.PrzyciskPodgladWydruku = new SimpleButton { Text = "Podgląd wydruku" };
      this.PrzyciskDrukuj = new SimpleButton { Text = "Drukuj" };
      this.PrzyciskZapiszDrukuj = new SimpleButton { Text = "Zapisz i drukuj" };
      this.PrzyciskOK = new SimpleButton { Text = "OK" };
      this.PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
      this.numer = new TextEdit();
      this.cmbSeria = new ComboBoxEdit();
      this.data_wystawienia = new DateEdit();
      this.data_sprzedazy = new DateEdit();
      this.termin_platnosci = new DateEdit();
      this.FormaPlatnosci = new TextEdit();
      this.FormaPlatnosci.Properties.ReadOnly = true;
      this.nazwa_banku = new TextEdit();
      this.numer_konta = new TextEdit();
      this.komentarz = new TextEdit();
      this.wartosc_brutto = new TextEdit();
      this.wartosc_brutto.Properties.ReadOnly = true;
      this.kwota_rozliczona = new TextEdit();
      this.kwota_rozliczona.Properties.ReadOnly = true;
      this.Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
      this.searchLookUpEdit1View = new GridView();
      this.colKodKontrahenta2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodKontrahenta", Caption = "Kod", Visible = true, VisibleIndex = 0 };
      this.colNazwa3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Nazwa", Caption = "Nazwa", Visible = true, VisibleIndex = 1 };
      this.colMiasto2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Miasto", Caption = "Miasto", Visible = true, VisibleIndex = 2 };
      this.colUlica2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ulica", Caption = "Ulica", Visible = true, VisibleIndex = 3 };
      this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NIP", Caption = "PESEL / NIP", Visible = true, VisibleIndex = 4 };
      this.searchLookUpEdit1View.Columns.AddRange(new[] { this.colKodKontrahenta2, this.colNazwa3, this.colMiasto2, this.colUlica2, this.colPeselNip });
      this.cmbKontrahent.Properties.PopupView = this.searchLookUpEdit1View;
      this.KontrahentInfo = new DevExpress.XtraRichEdit.RichEditControl { ReadOnly = true, Height = 60 };
      this.ListaPozycji = new DevExpress.XtraGrid.GridControl { Height = 200 };
      this.WidokListyPozycji = new GridView();
      this.ListaPozycji.MainView = this.WidokListyPozycji;
      this.ListaPozycji.ViewCollection.Add(this.WidokListyPozycji);
      this.WidokListyPozycji.GridControl = this.ListaPozycji;
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true, VisibleIndex = 0 };
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ilosc", Caption = "Ilość", Visible = true, VisibleIndex = 1 };
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "JM", Caption = "J.m.", Visible = true, VisibleIndex = 2 };
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true, VisibleIndex = 3 };
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscStawkiVat", Caption = "VAT %", Visible = true, VisibleIndex = 4 };
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, VisibleIndex = 5 };
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscVAT", Caption = "Wartość VAT", Visible = true, VisibleIndex = 6 };
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscBrutto", Caption = "Wartość brutto", Visible = true, VisibleIndex = 7 };
      this.WidokListyPozycji.Columns.AddRange(new[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
      this.WidokListyPozycji.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListyPozycji_CellValueChanged);
      this.WidokListyPozycji.DoubleClick += new EventHandler(this.PrzyciskModyfikuj_Click);
      this.DaneKasy = new DevExpress.XtraLayout.SimpleLabelItem { Text = "Kasa:" };
      this.layoutControl1.AddItem("Numer", this.numer);
      this.layoutControl1.AddItem("Seria", this.cmbSeria);
      this.layoutControl1.AddItem("Data wystawienia", this.data_wystawienia);
      this.layoutControl1.AddItem("Data sprzedaży", this.data_sprzedazy);
      this.layoutControl1.AddItem("Kontrahent", this.cmbKontrahent);
      this.layoutControl1.AddItem("", this.KontrahentInfo);
      this.layoutControl1.AddItem("", this.LinkWybierzKontrahenta);
      this.layoutControl1.AddItem("", this.Link_DodajKontrahenta);
      this.layoutControl1.AddItem("Forma płatności", this.FormaPlatnosci);
      this.layoutControl1.AddItem("", this.Link_WybierzFormePlatnosci);
      this.layoutControl1.AddItem("Termin płatności", this.termin_platnosci);
      this.layoutControl1.Root.AddItem(this.DaneKasy);
      this.layoutControl1.AddItem("", this.Link_WybierzKase);
      this.layoutControl1.AddItem("Nazwa banku", this.nazwa_banku);
      this.layoutControl1.AddItem("Numer konta", this.numer_konta);
      this.layoutControl1.AddItem("Komentarz", this.komentarz);
      this.layoutControl1.AddItem("Pozycje", this.ListaPozycji);
      this.layoutControl1.AddItem("Wartość brutto", this.wartosc_brutto);
      this.layoutControl1.AddItem("Kwota rozliczona", this.kwota_rozliczona);
      foreach (Control kontrolka in new Control[] { this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskPodgladWydruku, this.PrzyciskDrukuj, this.PrzyciskZapiszDrukuj, this.PrzyciskOK, this.PrzyciskAnuluj })
        this.layoutControl1.AddItem("", kontrolka);
      this.cmbKontrahent.EditValueChanged += new EventHandler(this.cmbKontrahent_EditValueChanged);
      this.LinkWybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkWybierzKontrahenta_OpenLink);
      this.Link_DodajKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajKontrahenta_OpenLink);
      this.Link_WybierzKase.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKase_OpenLink);
      this.Link_WybierzFormePlatnosci.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzFormePlatnosci_OpenLink);
      this.PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
      this.PrzyciskModyfikuj.Click += new EventHandler(this.PrzyciskModyfikuj_Click);
      this.PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
      this.PrzyciskPodgladWydruku.Click += new EventHandler(this.PrzyciskPodgladWydruku_Click);
      this.PrzyciskDrukuj.Click += new EventHandler(this.PrzyciskDrukuj_Click);
      this.PrzyciskZapiszDrukuj.Click += new EventHandler(this.PrzyciskZapiszDrukuj_Click);
      this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
      this.Load += new EventHandler(this.FakturaOkno_Load);
      this.Controls.Add(this.layoutControl1);
      this.CancelButton = this.PrzyciskAnuluj;
      this.ClientSize = new System.Drawing.Size(760, 720);
      this.Text = "Faktura VAT RR";
    }
  }

  public class SortowanieStawek : IComparer <FakturaVATPozycjaStawkaVAT>
  {
    public int Compare(FakturaVATPozycjaStawkaVAT pierwszy, FakturaVATPozycjaStawkaVAT drugi)
    {
      return 0;
    }
  }

  public class FakturaVAT_PozycjaAkcyzy
  {
    public FakturaVAT_PozycjaAkcyzy() { }

    /// <summary>A line of the invoice's excise summary; the session is the invoice's (the line is not stored).</summary>
    public FakturaVAT_PozycjaAkcyzy(DevExpress.Xpo.Session session) { }

    /// <summary>The excise category the amount is summed for.</summary>
    public object Kategoria { get; set; }

    private string kodCN;
    private decimal wartoscOpalowa;
    private decimal wartoscAkcyzy;

    public string KodCN
    {
      get { return null; }
      set { }
    }

    public decimal WartoscOpalowa
    {
      get { return wartoscOpalowa; }
      set { }
    }

    public decimal WartoscAkcyzy
    {
      get { return wartoscAkcyzy; }
      set { }
    }
  }
}
