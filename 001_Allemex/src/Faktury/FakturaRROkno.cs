using System;
using System.Collections;
using System.Collections.Generic;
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
  /// Window for a purchase invoice issued to a flat-rate farmer. The document being edited is held
  /// in Dokument, and the supplier comes from the Kontrahenci collection.
  /// </summary>
  public class FakturaRROkno : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// ArrayList stores its elements as object, so anything read from it needs a cast to its
    /// element type.
    /// </summary>
    ArrayList lista_kp;

    public int Id
    {
      get { return 0; }
      set { }
    }

    public int IdDokumentuZrodlowego
    {
      get { return 0; }
      set { }
    }

    public int TypDokumentuZrodlowego
    {
      get { return 0; }
      set { }
    }

    int id;

    /// <summary>
    /// Holds the payment type for the invoice. It is separate from the FormaPlatnosci text box,
    /// which only displays a value.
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
    /// An auto-property: the window stores whatever document reference the caller assigns and does
    /// not copy it.
    /// </summary>
    public FakturaVATRR Dokument { get; set; }

    public FakturaRROkno()
    {
      InitializeComponent();
    }

    private void FakturaOkno_Load(object sender, EventArgs e)
    {
      
    }

    private void PrzyciskDodaj_Click(object sender, EventArgs e)
    {
      
    }

    private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
    {
    }

    private void PrzyciskUsun_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// A true or false result lets a caller, such as save-and-print, tell whether it may go on to
    /// the next step.
    /// </summary>
    public bool ZapiszDokument()
    {
      return true;
    }

    private void PrzyciskOK_Click(object sender, EventArgs e)
    {
    }

    private void ZaladujListeWplat()
    {
    }

    private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
    {
    }

    private void PrzyciskDrukuj_Click(object sender, EventArgs e)
    {
    }

    private void PrzyciskZapiszDrukuj_Click(object sender, EventArgs e)
    {
    }

    private void Link_WybierzKase_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }

    private void Link_WybierzFormePlatnosci_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }

    private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
    {
    }


    private void Link_DodajKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }

    private void LinkWybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }

    /// <summary>
    /// Overriding Dispose(bool) is the Windows Forms pattern for releasing the designer's
    /// components container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
    }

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
      this.layoutControl1.AddItem("Kontrahent", this.cmbKontrahent);
      foreach (Control kontrolka in new Control[] { this.LinkWybierzKontrahenta, this.Link_DodajKontrahenta, this.Link_WybierzKase, this.Link_WybierzFormePlatnosci,
        this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskPodgladWydruku, this.PrzyciskDrukuj, this.PrzyciskZapiszDrukuj, this.PrzyciskOK, this.PrzyciskAnuluj })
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
      this.ClientSize = new System.Drawing.Size(520, 480);
      this.Text = "Faktura VAT RR";
    }
  }

  /// <summary>
  /// Comparer for tax-rate lines, meant for List&lt;T&gt;.Sort or similar. By the IComparer
  /// contract it returns a negative number, zero or a positive number. Zero means the two lines
  /// count as equal, and the sort may then leave them in either order.
  /// </summary>
  public class SortowanieStawek : IComparer <FakturaVATPozycjaStawkaVAT>
  {
    public int Compare(FakturaVATPozycjaStawkaVAT pierwszy, FakturaVATPozycjaStawkaVAT drugi)
    {
      return 0;
    }
  }

  /// <summary>
  /// Plain data holder for one excise line. It has no behaviour beyond its three values.
  /// </summary>
  public class FakturaVAT_PozycjaAkcyzy
  {
    public FakturaVAT_PozycjaAkcyzy() { }

    /// <summary>A line of the invoice's excise summary; the session is the invoice's (the line is not stored).</summary>
    public FakturaVAT_PozycjaAkcyzy(DevExpress.Xpo.Session session) { }

    /// <summary>The excise category the amount is summed for.</summary>
    public object Kategoria { get; set; }

    private string kodCN;
    /// <summary>
    /// Money values use decimal rather than double, so amounts such as 0.10 are stored exactly and
    /// sums do not drift through binary rounding.
    /// </summary>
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
