/*
 * Modal dialog that edits one produced (target) line of a waste processing document inside its
 * caller's UnitOfWork. On Load it fills its lists from that session through the
 * PrzetwarzanieOdpadow_Pozycja_Edycja helpers, then copies the line's fields into the editors.
 * While the user edits, handlers keep dependent fields in step: price times quantity gives the net
 * value, a waste code brings its kind and record card, an equipment group brings its default code,
 * and a unit change reformats the numbers. The picked record card lives only in the karta field
 * until Save writes the editors, card, method and warehouse back into the line. After validation
 * passes, Save returns the chosen group in xGrupaSprzetu and closes with OK. Nothing here commits
 * the session.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using Allemex.Odpady.Model;
namespace Allemex.Odpady
{
  public class PrzetwarzanieOdpadow_PozycjaDocelowa_Okno : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Formatting state returned by the Formatuj helper. It starts at -1, and a unit change
    /// reformats only once the value is above zero, so a unit change raised while Load is still
    /// filling the editors does not format them early.
    /// </summary>
    private int Formatowanie = -1;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
    private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.TextEdit NazwaTowaru;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.TextEdit KodOdpadu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.SpinEdit CenaNetto;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraEditors.CalcEdit IloscTowaru;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraEditors.CalcEdit WartoscNetto;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.ComboBoxEdit TypPrzetwarzania;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.TextEdit KartaEwidencji;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKarteEwidencji;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.Xpo.XPCollection DaneTowary;
    private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
    private DevExpress.XtraEditors.CalcEdit IloscWydana;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_Wydano;
    private DevExpress.XtraEditors.HyperLinkEdit Link_KEO_UsunPowiazanie;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraEditors.HyperLinkEdit Link_WyliczCene;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private DevExpress.XtraEditors.ComboBoxEdit cmbKodOdpadu;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraEditors.HyperLinkEdit IloscTowaru_Pobierz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraEditors.CalcEdit PrzekazanoDoRecyklera;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraEditors.TextEdit Proces;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraEditors.ImageComboBoxEdit Przeznaczenie;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraEditors.CalcEdit ZawartoscCU;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    private DevExpress.XtraEditors.SimpleButton PrzyciskWybierzTowar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraEditors.CalcEdit Zawartosc_AL;
    private DevExpress.XtraEditors.CalcEdit Zawartosc_FE;
    private DevExpress.XtraEditors.CalcEdit Zawartosc_ZN;
    private DevExpress.XtraEditors.CalcEdit Zawartosc_PB;
    private DevExpress.XtraEditors.CalcEdit Zawartosc_SN;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
    private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    /// <summary>
    /// This constructor only builds the controls. Load reads xModel and Sesja, so a window that
    /// will be shown must come from the two-argument constructor.
    /// </summary>
    public PrzetwarzanieOdpadow_PozycjaDocelowa_Okno()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The line being edited. Load reads from it, and Save writes the editors back into this same
    /// object.
    /// </summary>
    public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa xModel { get; set; }
    // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): it opens the line in its session,
    // names the layout key and reads the equipment group picked here.
    public PrzetwarzanieOdpadow_PozycjaDocelowa_Okno(DevExpress.Xpo.UnitOfWork sesja, Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa pozycja) : this()
    {
        // Every list, goods collection and card lookup in the window reads from this session.
        Sesja = sesja;
        Pozycja = pozycja;
        xModel = pozycja;
    }
    public DevExpress.Xpo.UnitOfWork Sesja { get; private set; }
    public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa Pozycja { get; private set; }
    public Allemex.Odpady.GUI.Funkcje.TTrybPracyOkna TrybPracy { get; set; }
    public string wDlgPolozeniePola { get; set; }
    /// <summary>
    /// Input and output at once: Load preselects this group, and a successful save replaces it with
    /// the group WymaganaGrupa returned.
    /// </summary>
    public Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu xGrupaSprzetu { get; set; }
    /// <summary>
    /// A caller that renames the group must change this Text before showing the window, because
    /// Load builds the layout caption from it and Save passes it to WymaganaGrupa.
    /// </summary>
    public DevExpress.XtraEditors.LabelControl labelGrupaSprzetu = new DevExpress.XtraEditors.LabelControl { Text = "Grupa sprzętu" };

    /// <summary>The equipment group (or kind of product made of waste, as the caller names it in labelGrupaSprzetu) the line gets its kind from, the KEO card it is linked with, and the link picking a waste code in the catalogue.</summary>
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbGrupaSprzetu;
    private DevExpress.XtraLayout.LayoutControlItem layoutGrupaSprzetu;
    private DevExpress.XtraEditors.HyperLinkEdit cmbKodOdpadu_Wybierz;
    private DevExpress.XtraLayout.LayoutControlItem layoutKodOdpadu_Wybierz;
    /// <summary>
    /// The pending card link. It reaches xModel.KEO only when Save succeeds, so cancelling leaves
    /// the line's card unchanged.
    /// </summary>
    private Allemex.Odpady.xKEO karta;
    /// <summary>The processing methods in the order of their numbers (the line's TypPrzetwarzania is the list's index).</summary>
    private static readonly Array Metody = Enum.GetValues(typeof(Allemex.Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel));

    /// <summary>
    /// Quantity editors are passed apart from the price, value and metal content editors, together
    /// with whether the unit is "Mg". The returned state is stored so the next call continues from
    /// it.
    /// </summary>
    private void UstawFormatowanie()
    {
      Formatowanie = PrzetwarzanieOdpadow_Pozycja_Edycja.Formatuj(Formatowanie, cmbJednostka.Text == "Mg", new[] { IloscTowaru, IloscWydana }, CenaNetto, WartoscNetto, ZawartoscCU, Zawartosc_AL, Zawartosc_FE, Zawartosc_ZN, Zawartosc_PB, Zawartosc_SN);
    }
    /// <summary>A KEO card picked in its list becomes the line's card.</summary>
    private void Link_WybierzKarteEwidencji_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      var wybrana = PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzKarte(Sesja);
      // A cancelled pick (null) keeps the current card.
      if (wybrana == null) return;
      karta = wybrana;
      KartaEwidencji.Text = karta.Numer;
    }
    /// <summary>
    /// The lists of the line's session, then the line (goods, group, fields, method, warehouse,
    /// card); Wydano shows the mass its processed line gave (else the document's processed lines' mass).
    /// </summary>
    private void PrzetwarzanieOdpadow_PozycjaDocelowa_Okno_Load(object sender, EventArgs e)
    {
      // Replaces the designer's session-less collection with one bound to the line's session, so
      // goods come from the same UnitOfWork as the line.
      this.DaneTowary = new DevExpress.Xpo.XPCollection(Sesja, typeof(Towar));
      PrzetwarzanieOdpadow_Pozycja_Edycja.WypelnijListy(Sesja, DaneTowary, cmbTowar, cmbKodOdpadu, cmbMagazyn, cmbJednostka, cmbGrupaSprzetu);
      layoutGrupaSprzetu.Text = labelGrupaSprzetu.Text + ":";
      PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzTowar(cmbTowar, DaneTowary, xModel.KodTowaru, xModel.NazwaTowaru);
      PrzetwarzanieOdpadow_Pozycja_Edycja.ZaznaczGrupe(cmbGrupaSprzetu, xGrupaSprzetu);
      // A line with no unit starts with the first unit in Jednostki.
      cmbJednostka.EditValue = string.IsNullOrEmpty(xModel.Jednostka) ? PrzetwarzanieOdpadow_Pozycja_Edycja.Jednostki[0] : xModel.Jednostka;
      PrzetwarzanieOdpadow_Pozycja_Edycja.Pokaz(xModel, (cmbKodOdpadu, "KodOdpadu"), (RodzajOdpadu, "RodzajOdpadu"), (NazwaTowaru, "NazwaTowaru"), (Proces, "Proces"), (IloscTowaru, "Ilosc"), (CenaNetto, "CenaNetto"), (WartoscNetto, "WartoscNetto"),
        (Zawartosc_SN, "Zawartosc_SN"), (Zawartosc_PB, "Zawartosc_PB"), (Zawartosc_ZN, "Zawartosc_ZN"), (Zawartosc_FE, "Zawartosc_FE"), (Zawartosc_AL, "Zawartosc_AL"), (ZawartoscCU, "Zawartosc_CU"));
      // The stored number is an index into the method descriptions, added in Metody order; for
      // example, 2 selects the third method.
      TypPrzetwarzania.SelectedIndex = xModel.TypPrzetwarzania;
      cmbMagazyn.SelectedItem = xModel.Magazyn;
      KodOdpadu.Text = xModel.KodOdpadu;
      // Trace: a line whose source line has Ilosc 120 shows 120. A line without one, in a document
      // whose source lines with no source of their own weigh 50 and 30, shows 80. With no document
      // either, it shows 0.
      IloscWydana.EditValue = xModel.PozycjaZrodlowa?.Ilosc ?? xModel.Dokument?.PozycjeZrodlowe.Where(p => p.PozycjaZrodlowa == null).Sum(p => p.Ilosc) ?? 0m;
      // The line's own card is loaded first, so WykryjKEO looks a card up by code only when the
      // line has none.
      karta = xModel.KEO;
      WykryjKEO();
      // Formatting runs last, after all values are shown, and its returned state turns on
      // reformatting for later unit changes.
      UstawFormatowanie();
    }
    /// <summary>
    /// Raised whenever the net price (or the quantity) changes, so the net value follows price times quantity.
    /// </summary>
    private void CenaNetto_EditValueChanged(object sender, EventArgs e)
    {
      // Quantity and price editors both use this handler; for example, 2.5 × 400 gives 1000.
      WartoscNetto.Value = IloscTowaru.Value * CenaNetto.Value;
    }
    private void cmbTowar_EditValueChanged(object sender, EventArgs e)
    {
      // With no row selected, the helper receives null.
      PrzetwarzanieOdpadow_Pozycja_Edycja.UstawTowar(cmbTowar.GetSelectedDataRow() as Towar, NazwaTowaru, cmbKodOdpadu, RodzajOdpadu, cmbJednostka);
    }
    /// <summary>
    /// Looks for the record card to link to the current item: a line without one takes the KEO card of its waste code.
    /// </summary>
    private void WykryjKEO()
    {
      // A linked card is never replaced by a code change. After Link_KEO_UsunPowiazanie clears the
      // card, the next code change with a known card links that card again.
      if (karta == null && cmbKodOdpadu.Text != "") karta = Allemex.Odpady.xKEO.ZnajdzPoKodzie(Sesja, cmbKodOdpadu.Text);
      KartaEwidencji.Text = karta == null ? "" : karta.Numer;
    }
    private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Skipped until Load's final UstawFormatowanie has set a positive state.
      if (Formatowanie > 0) UstawFormatowanie();
    }
    /// <summary>
    /// Removes only the link to the record card (after confirmation). The card itself remains.
    /// </summary>
    private void Link_KEO_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      if (karta == null) return;
      if (XtraMessageBox.Show(this, "Usunąć powiązanie pozycji z kartą ewidencji " + karta.Numer + "?", "Ewidencja", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
      {
        // Only the pending link is cleared; the line loses its card only when Save writes karta.
        karta = null;
        KartaEwidencji.Text = "";
      }
    }
    private void Link_WyliczCene_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      PrzetwarzanieOdpadow_Pozycja_Edycja.WyliczCene(IloscTowaru, WartoscNetto, CenaNetto);
    }
    /// <summary>The code chosen shows with the catalogue's kind of waste; the line looks for its card.</summary>
    private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
    {
      KodOdpadu.Text = cmbKodOdpadu.Text;
      string rodzaj = PrzetwarzanieOdpadow_Pozycja_Edycja.RodzajKodu(Sesja, cmbKodOdpadu.Text);
      // An empty catalogue kind keeps whatever is already typed in the kind field.
      if (rodzaj.Length > 0) RodzajOdpadu.Text = rodzaj;
      WykryjKEO();
    }
    private void cmbKodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      xKodOdpadu kod = PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzKodOdpadu(this);
      // Null means the picker was closed without a choice.
      if (kod != null) cmbKodOdpadu.EditValue = kod.Kod;
    }
    /// <summary>
    /// Fills the quantity field on request instead of requiring it to be typed: the mass issued to processing (Wydano).
    /// </summary>
    private void IloscTowaru_Pobierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      // A zero Wydano leaves the quantity as it is. Otherwise, for example, Wydano 80 makes Ilosc
      // 80, and that raises the net value recompute.
      if (IloscWydana.Value != 0) IloscTowaru.EditValue = IloscWydana.Value;
    }
    private void PrzyciskWybierzTowar_Click(object sender, EventArgs e)
    {
      PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzTowarZKatalogu(this, cmbTowar);
    }
    /// <summary>
    /// Save path: the group its caller gives the line's kind from (the chosen one, else the one of
    /// the line's code), then the editors into the line; the item must pass SprawdzPozycje before
    /// the window closes as accepted.
    /// </summary>
    private void PrzyciskZapisz_Click(object sender, EventArgs e)
    {
      // Null keeps the window open with nothing written to the line.
      var grupa = PrzetwarzanieOdpadow_Pozycja_Edycja.WymaganaGrupa(this, cmbGrupaSprzetu, cmbKodOdpadu.Text, labelGrupaSprzetu.Text);
      if (grupa == null) return;
      PrzetwarzanieOdpadow_Pozycja_Edycja.Zapisz(xModel, (NazwaTowaru, "NazwaTowaru"), (Proces, "Proces"), (cmbKodOdpadu, "KodOdpadu"), (RodzajOdpadu, "RodzajOdpadu"), (cmbJednostka, "Jednostka"), (IloscTowaru, "Ilosc"), (CenaNetto, "CenaNetto"), (WartoscNetto, "WartoscNetto"),
        (Zawartosc_SN, "Zawartosc_SN"), (Zawartosc_PB, "Zawartosc_PB"), (Zawartosc_ZN, "Zawartosc_ZN"), (Zawartosc_FE, "Zawartosc_FE"), (Zawartosc_AL, "Zawartosc_AL"), (ZawartoscCU, "Zawartosc_CU"));
      // With no goods row selected, the line keeps its previous product code.
      if (cmbTowar.GetSelectedDataRow() is Towar towar) xModel.KodTowaru = towar.KodTowaru;
      // No selection gives index -1, which is stored as 0, the first method.
      xModel.TypPrzetwarzania = Math.Max(TypPrzetwarzania.SelectedIndex, 0);
      // This must follow Zapisz, because it reads the quantity and unit Zapisz has just written.
      xModel.IloscKg = PrzetwarzanieOdpadow_Pozycja_Edycja.IloscKg(xModel.Ilosc, xModel.Jednostka);
      // An empty warehouse selection clears the line's warehouse.
      xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
      xModel.KEO = karta;
      // Validation runs after the line is written, so a failed check returns with the editors'
      // values already in xModel and the window still open.
      if (!SprawdzPozycje(xModel)) return;
      // The group is handed back only once validation passes.
      xGrupaSprzetu = grupa;
      DialogResult = System.Windows.Forms.DialogResult.OK;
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
    /// Creates the controls and sets their captions, adding the method descriptions in Metody order
    /// so the combo's index matches the stored number. It lays out the rows through Uloz and hides
    /// the destination, recycler and code-box items. Event handlers are wired only after the
    /// editors exist. Anuluj is both the Cancel result button and the form's CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
      this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.DaneTowary = new DevExpress.Xpo.XPCollection(this.components);
      this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.PrzyciskWybierzTowar = new DevExpress.XtraEditors.SimpleButton();
      this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
      this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
      this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
      this.cmbKodOdpadu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
      this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
      this.cmbGrupaSprzetu = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
      this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
      this.IloscTowaru_Pobierz = new DevExpress.XtraEditors.HyperLinkEdit();
      this.IloscWydana = new DevExpress.XtraEditors.CalcEdit();
      this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CenaNetto = new DevExpress.XtraEditors.SpinEdit();
      this.Link_WyliczCene = new DevExpress.XtraEditors.HyperLinkEdit();
      this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
      this.TypPrzetwarzania = new DevExpress.XtraEditors.ComboBoxEdit();
      this.Proces = new DevExpress.XtraEditors.TextEdit();
      this.Przeznaczenie = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.PrzekazanoDoRecyklera = new DevExpress.XtraEditors.CalcEdit();
      this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
      this.Link_WybierzKarteEwidencji = new DevExpress.XtraEditors.HyperLinkEdit();
      this.Link_KEO_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
      this.ZawartoscCU = new DevExpress.XtraEditors.CalcEdit();
      this.Zawartosc_AL = new DevExpress.XtraEditors.CalcEdit();
      this.Zawartosc_FE = new DevExpress.XtraEditors.CalcEdit();
      this.Zawartosc_ZN = new DevExpress.XtraEditors.CalcEdit();
      this.Zawartosc_PB = new DevExpress.XtraEditors.CalcEdit();
      this.Zawartosc_SN = new DevExpress.XtraEditors.CalcEdit();
      this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
      this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutKodOdpadu_Wybierz = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutGrupaSprzetu = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem(); this.Kontener_Wydano = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem(); this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl1.SuspendLayout();
      this.SuspendLayout();
      this.colKodTowaru.Caption = "Kod towaru";
      this.colKodTowaru.FieldName = "KodTowaru";
      this.colNazwaTowaru.Caption = "Nazwa towaru";
      this.colNazwaTowaru.FieldName = "NazwaTowaru";
      this.colKodOdpadu.Caption = "Kod odpadu";
      this.colKodOdpadu.FieldName = "KodOdpadu";
      this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKodTowaru, this.colNazwaTowaru, this.colKodOdpadu });
      this.cmbTowar.Properties.View = this.dsSearchLookUpEdit1View;
      this.PrzyciskWybierzTowar.Text = "Wybierz towar";
      this.cmbKodOdpadu_Wybierz.Text = "Wybierz kod odpadu";
      this.IloscTowaru_Pobierz.Text = "Pobierz ilość";
      this.Link_WyliczCene.Text = "Wylicz cenę";
      this.Link_WybierzKarteEwidencji.Text = "Wybierz kartę ewidencji";
      this.Link_KEO_UsunPowiazanie.Text = "Usuń powiązanie z kartą";
      this.PrzyciskZapisz.Text = "Zapisz";
      this.PrzyciskAnuluj.Text = "Anuluj";
      this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.RodzajOdpadu.Height = 40;
      this.KodOdpadu.Properties.ReadOnly = true;
      this.KartaEwidencji.Properties.ReadOnly = true;
      this.IloscWydana.Properties.ReadOnly = true;
      foreach (Enum metoda in Metody) this.TypPrzetwarzania.Properties.Items.Add(metoda.GetDescription());
      this.layoutControlGroup2.Text = "Towar";
      this.layoutControlGroup3.Text = "Ewidencja";
      this.layoutControlGroup4.Text = "Zawartość metali [%]";
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControlGroup1.GroupBordersVisible = false;
      PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(this.layoutControlGroup2,
        new[] { (this.layoutControlItem3, (System.Windows.Forms.Control)this.cmbTowar, "Towar:"), (this.layoutControlItem14, this.PrzyciskWybierzTowar, "") },
        new[] { (this.layoutControlItem4, (System.Windows.Forms.Control)this.NazwaTowaru, "Nazwa towaru:") },
        new[] { (this.layoutControlItem17, (System.Windows.Forms.Control)this.cmbKodOdpadu, "Kod odpadu:"), (this.layoutControlItem5, this.KodOdpadu, ""), (this.layoutKodOdpadu_Wybierz, this.cmbKodOdpadu_Wybierz, "") },
        new[] { (this.layoutControlItem6, (System.Windows.Forms.Control)this.RodzajOdpadu, "Rodzaj odpadu:") },
        new[] { (this.layoutGrupaSprzetu, (System.Windows.Forms.Control)this.cmbGrupaSprzetu, "Grupa sprzętu:") },
        new[] { (this.layoutControlItem19, (System.Windows.Forms.Control)this.cmbMagazyn, "Magazyn:"), (this.Kontener_Wydano, this.IloscWydana, "Wydano:") },
        new[] { (this.layoutControlItem8, (System.Windows.Forms.Control)this.IloscTowaru, "Ilość:"), (this.layoutControlItem20, this.IloscTowaru_Pobierz, ""), (this.layoutControlItem9, this.cmbJednostka, "Jednostka:") },
        new[] { (this.layoutControlItem7, (System.Windows.Forms.Control)this.CenaNetto, "Cena netto:"), (this.layoutControlItem16, this.Link_WyliczCene, ""), (this.layoutControlItem10, this.WartoscNetto, "Wartość netto:") });
      PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(this.layoutControlGroup3,
        new[] { (this.layoutControlItem11, (System.Windows.Forms.Control)this.TypPrzetwarzania, "Metoda przetwarzania:"), (this.layoutControlItem22, this.Proces, "Proces:") },
        new[] { (this.layoutControlItem23, (System.Windows.Forms.Control)this.Przeznaczenie, "Przeznaczenie:"), (this.layoutControlItem21, this.PrzekazanoDoRecyklera, "Przekazano do recyklera:") },
        new[] { (this.layoutControlItem12, (System.Windows.Forms.Control)this.KartaEwidencji, "Karta ewidencji:"), (this.layoutControlItem13, this.Link_WybierzKarteEwidencji, ""), (this.layoutControlItem15, this.Link_KEO_UsunPowiazanie, "") });
      PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(this.layoutControlGroup4,
        new[] { (this.layoutControlItem24, (System.Windows.Forms.Control)this.ZawartoscCU, "Cu:"), (this.layoutControlItem18, this.Zawartosc_AL, "Al:"), (this.layoutControlItem28, this.Zawartosc_FE, "Fe:") },
        new[] { (this.layoutControlItem27, (System.Windows.Forms.Control)this.Zawartosc_ZN, "Zn:"), (this.layoutControlItem26, this.Zawartosc_PB, "Pb:"), (this.layoutControlItem25, this.Zawartosc_SN, "Sn:") });
      // The produced line holds no destination nor recycler quantity, and the code box repeats the code list: their items stay hidden.
      PrzetwarzanieOdpadow_Pozycja_Edycja.Ukryj(this.layoutControlItem23, this.layoutControlItem21, this.layoutControlItem5);
      this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
      this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
      this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
      PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(this.layoutControlGroup1,
        new[] { (this.layoutControlItem29, (System.Windows.Forms.Control)this.PrzyciskZapisz, ""), (this.layoutControlItem30, this.PrzyciskAnuluj, "") });
      this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbTowar, this.PrzyciskWybierzTowar, this.NazwaTowaru, this.cmbKodOdpadu, this.KodOdpadu, this.cmbKodOdpadu_Wybierz, this.RodzajOdpadu, this.cmbGrupaSprzetu, this.cmbMagazyn, this.IloscWydana,
        this.IloscTowaru, this.IloscTowaru_Pobierz, this.cmbJednostka, this.CenaNetto, this.Link_WyliczCene, this.WartoscNetto, this.TypPrzetwarzania, this.Proces, this.Przeznaczenie, this.PrzekazanoDoRecyklera,
        this.KartaEwidencji, this.Link_WybierzKarteEwidencji, this.Link_KEO_UsunPowiazanie, this.ZawartoscCU, this.Zawartosc_AL, this.Zawartosc_FE, this.Zawartosc_ZN, this.Zawartosc_PB, this.Zawartosc_SN, this.PrzyciskZapisz, this.PrzyciskAnuluj });
      this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
      this.PrzyciskWybierzTowar.Click += new System.EventHandler(this.PrzyciskWybierzTowar_Click);
      this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
      this.cmbKodOdpadu_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.cmbKodOdpadu_Wybierz_OpenLink);
      this.cmbGrupaSprzetu.SelectedIndexChanged += new System.EventHandler(this.cmbGrupaSprzetu_SelectedIndexChanged);
      this.IloscTowaru.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
      this.IloscTowaru_Pobierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.IloscTowaru_Pobierz_OpenLink);
      this.cmbJednostka.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
      this.CenaNetto.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
      this.Link_WyliczCene.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WyliczCene_OpenLink);
      this.Link_WybierzKarteEwidencji.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKarteEwidencji_OpenLink);
      this.Link_KEO_UsunPowiazanie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_KEO_UsunPowiazanie_OpenLink);
      this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
      this.Controls.Add(this.layoutControl1);
      this.CancelButton = this.PrzyciskAnuluj;
      this.ClientSize = new System.Drawing.Size(760, 480);
      this.Name = "PrzetwarzanieOdpadow_PozycjaDocelowa_Okno";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Pozycja wytworzona";
      this.Load += new System.EventHandler(this.PrzetwarzanieOdpadow_PozycjaDocelowa_Okno_Load);
      this.layoutControl1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    /// <summary>A group chosen gives the line its default waste code.</summary>
    private void cmbGrupaSprzetu_SelectedIndexChanged(object sender, EventArgs e)
    {
      // No selection, or a value of another type, gives null.
      var grupa = cmbGrupaSprzetu.EditValue as KEZSEiE_GrupaSprzetu;
      // Only a group with a default code that has its own Kod changes the code; choosing any other
      // group keeps the current code.
      if (grupa?.DomyslnyKodOdpadu?.Kod != null) cmbKodOdpadu.EditValue = grupa.DomyslnyKodOdpadu.Kod.Kod;
    }
    /// <summary>
    /// Validation of an item before saving: it needs its goods' name and a quantity above zero
    /// (as the RW waste line window asks). A return value of false keeps the window open.
    /// </summary>
    private bool SprawdzPozycje(Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa p)
    {
      // Both conditions are needed; for example, a name of only spaces, or a quantity of 0 or
      // below, fails.
      if (!string.IsNullOrWhiteSpace(p.NazwaTowaru) && p.Ilosc > 0) return true;
      XtraMessageBox.Show(this, "Podaj nazwę towaru i ilość większą od zera.", Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      return false;
    }
  }
}
