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
namespace Allemex.Odpady
{
  /// <summary>
  /// Editing window for one item produced by waste processing. It shows product, waste code and
  /// type, quantity and unit, net price and value, metal contents, destination, process and the
  /// linked record card, with Save and Cancel buttons.
  /// </summary>
  public class PrzetwarzanieOdpadow_PozycjaDocelowa_Okno : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Form-wide formatting setting used by UstawFormatowanie.
    /// </summary>
    private int Formatowanie;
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
    /// <summary>
    /// Product list that the cmbTowar lookup searches. Its grid shows product code, name and waste
    /// code.
    /// </summary>
    private DevExpress.Xpo.XPCollection DaneTowary;
    private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
    /// <summary>
    /// Quantity already issued. It sits in its own layout item, Kontener_Wydano, so the whole row
    /// can be shown or hidden together.
    /// </summary>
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
    /// <summary>
    /// One calculator field for each metal content: CU here, then AL, FE, ZN, PB and SN below.
    /// </summary>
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
    /// Only builds the controls. Data is bound later, in the Load handler, from xModel.
    /// </summary>
    public PrzetwarzanieOdpadow_PozycjaDocelowa_Okno()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The item being edited. Set it before showing the window, because the Load handler and Save
    /// work on this object.
    /// </summary>
    public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa xModel { get; set; }
    // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): it opens the line in its session,
    // names the layout key and reads the equipment group picked here.
    public PrzetwarzanieOdpadow_PozycjaDocelowa_Okno(DevExpress.Xpo.UnitOfWork sesja, Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa pozycja) : this()
    {
        Sesja = sesja;
        Pozycja = pozycja;
    }
    public DevExpress.Xpo.UnitOfWork Sesja { get; private set; }
    public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa Pozycja { get; private set; }
    public Allemex.Odpady.GUI.Funkcje.TTrybPracyOkna TrybPracy { get; set; }
    public string wDlgPolozeniePola { get; set; }
    public Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu xGrupaSprzetu { get; set; }
    public DevExpress.XtraEditors.LabelControl labelGrupaSprzetu = new DevExpress.XtraEditors.LabelControl { Text = "Grupa sprzętu" };

    private void UstawFormatowanie()
    {
    }
    private void Link_WybierzKarteEwidencji_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }
    private void PrzetwarzanieOdpadow_PozycjaDocelowa_Okno_Load(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Raised whenever the net price changes, so the net value can follow price times quantity.
    /// </summary>
    private void CenaNetto_EditValueChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Choosing a product from the lookup is the point where product-dependent fields are filled
    /// in.
    /// </summary>
    private void cmbTowar_EditValueChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Looks for the record card to link to the current item.
    /// </summary>
    private void WykryjKEO()
    {
    }
    private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Removes only the link to the record card. The card itself remains.
    /// </summary>
    private void Link_KEO_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }
    private void Link_WyliczCene_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }
    private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    private void cmbKodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }
    /// <summary>
    /// Fills the quantity field on request instead of requiring it to be typed.
    /// </summary>
    private void IloscTowaru_Pobierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }
    private void PrzyciskWybierzTowar_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Save path. The item should pass SprawdzPozycje before the window closes as accepted.
    /// </summary>
    private void PrzyciskZapisz_Click(object sender, EventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
    }
    private void InitializeComponent()
    {
    }
    /// <summary>
    /// Validation of an item before saving. A return value of false is meant to keep the window
    /// open.
    /// </summary>
    private bool SprawdzPozycje(Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa p)
    {
      return true;
    }
  }
}
