/*
 * A modal dialog asks for a commune, a year and a quarter for the quarterly liquid-waste report.
 * The caller may set Gmina, Rok and Kwartal before showing it, and Load turns them into the
 * starting choices. The OK button writes the controls back into those properties and closes the
 * dialog with DialogResult.OK. The Anuluj button is the form's CancelButton, so it or Escape
 * closes with Cancel and leaves the properties unchanged. The link opens the commune dictionary
 * and then reloads the commune list.
 */
namespace Allemex.Odpady
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;

  public class SprawozdanieKwartalne_NieczystosciCiekle_Okno : XtraForm
  {
    private string _Gmina;
    private int _Rok;
    private int _Kwartal;
    public List<SprawozdanieKwartalne_NieczystosciCiekle_Okno.PozycjaSprawozdania> Raport;
    private IContainer components;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private ComboBoxEdit cmb_Gmina;
    private LayoutControlItem layoutControlItem1;
    private EmptySpaceItem emptySpaceItem2;
    private SimpleButton Przycisk_OK;
    private LayoutControlItem layoutControlItem2;
    private SimpleButton Przycisk_Anuluj;
    private LayoutControlItem layoutControlItem3;
    private ComboBoxEdit cmb_Okres;
    private LayoutControlItem layoutControlItem4;
    private SpinEdit WybranyRok;
    private LayoutControlItem layoutControlItem5;
    private TextEdit NumerZezwolenia;
    private LayoutControlItem layoutControlItem6;
    private MemoEdit Uwagi;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControlItem asd;
    private HyperLinkEdit Link_WybierzGmine;
    private LayoutControlItem layoutControlItem7;

    public SprawozdanieKwartalne_NieczystosciCiekle_Okno()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Input before ShowDialog and result after OK; the text is taken as typed and is not checked
    /// against the list.
    /// </summary>
    public string Gmina
    {
      get
      {
        return _Gmina;
      }
      set
      {
        _Gmina = value;
      }
    }

    public int Rok
    {
      get
      {
        return _Rok;
      }
      set
      {
        _Rok = value;
      }
    }

    public int Kwartal
    {
      get
      {
        return _Kwartal;
      }
      set
      {
        _Kwartal = value;
      }
    }

    private void SprawozdanieKwartalne_NieczystosciCiekle_Okno_Load(object sender, EventArgs e)
    {
      // The quarters I-IV; the year and quarter the caller set, else the current ones.
      cmb_Okres.Properties.Items.AddRange(new object[] { "I kwartał", "II kwartał", "III kwartał", "IV kwartał" });
      // A Kwartal outside 1–4, such as 0, falls back to today's quarter. In August, (8 + 2) / 3 =
      // 3, which selects index 2 ("III kwartał"). In December, 14 / 3 = 4, which selects index 3.
      cmb_Okres.SelectedIndex = (Kwartal >= 1 && Kwartal <= 4 ? Kwartal : (DateTime.Today.Month + 2) / 3) - 1;
      // A Rok of zero or less counts as unset, so the current year is shown.
      WybranyRok.Value = Rok > 0 ? Rok : DateTime.Today.Year;
      cmb_Gmina.Text = Gmina;
    }

    private void Przycisk_OK_Click(object sender, EventArgs e)
    {
      Gmina = cmb_Gmina.Text;
      Rok = (int)WybranyRok.Value;
      // Index 0–3 maps to quarters 1–4. With nothing selected the index is -1, which gives 0, and
      // the next Load treats 0 as unset.
      Kwartal = cmb_Okres.SelectedIndex + 1;
      // Setting DialogResult on a modal form closes it.
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Opens the commune dictionary (Słowniki → Gminy lista), where communes are added or changed;
    /// its names are then offered in the commune list, the one chosen kept.
    /// </summary>
    private void Link_WybierzGmine_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      // This keeps the editor from running its own action for the link text.
      e.Handled = true;
      using (Allemex.Dodatki.Slowniki.Gmina_Lista Okno = new Allemex.Dodatki.Slowniki.Gmina_Lista()) Okno.ShowDialog(this);
      // The text is saved before the items are cleared and restored after the rebuild. This keeps
      // the entry even if the refreshed list no longer contains it.
      string Wybrana = cmb_Gmina.Text;
      cmb_Gmina.Properties.Items.Clear();
      cmb_Gmina.Properties.Items.AddRange(SprawozdanieKwartalne_OdpadyKomunalne_Okno.GenerujListeGmin(Allemex.Odpady.Komunalne.GUI.Baza.PobierzSesje()).ToArray());
      cmb_Gmina.Text = Wybrana;
    }

    private void cmb_Gmina_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit Dispose, not from the finalizer.
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// WinForms docks the controls from the end of the collection first. So cmb_Gmina, added last,
    /// ends up at the top, and the buttons fill in from the bottom.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      cmb_Gmina = new ComboBoxEdit { Name = "cmb_Gmina", Dock = DockStyle.Top };
      Link_WybierzGmine = new HyperLinkEdit { Name = "Link_WybierzGmine", Dock = DockStyle.Top, EditValue = "Wybierz gminę" };
      cmb_Okres = new ComboBoxEdit { Name = "cmb_Okres", Dock = DockStyle.Top };
      WybranyRok = new SpinEdit { Name = "WybranyRok", Dock = DockStyle.Top };
      NumerZezwolenia = new TextEdit { Name = "NumerZezwolenia", Dock = DockStyle.Top };
      Uwagi = new MemoEdit { Name = "Uwagi", Dock = DockStyle.Top };
      Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
      Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
      cmb_Gmina.SelectedIndexChanged += cmb_Gmina_SelectedIndexChanged;
      Link_WybierzGmine.OpenLink += Link_WybierzGmine_OpenLink;
      Przycisk_OK.Click += Przycisk_OK_Click;
      Controls.AddRange(new Control[] { Przycisk_OK, Przycisk_Anuluj, Uwagi, NumerZezwolenia, WybranyRok, cmb_Okres, Link_WybierzGmine, cmb_Gmina });
      CancelButton = Przycisk_Anuluj;
      ClientSize = new System.Drawing.Size(400, 300);
      Name = "SprawozdanieKwartalne_NieczystosciCiekle_Okno";
      Text = "Sprawozdanie kwartalne - nieczystości ciekłe";
      Load += SprawozdanieKwartalne_NieczystosciCiekle_Okno_Load;
    }

    public class PozycjaSprawozdania
    {
      private string mtq;
      private decimal _Odebranych;
      private decimal _Przekazanych;
      private string mtt;

      public string Rodzaj
      {
        get
        {
          return null;
        }
        set
        {
        }
      }

      public decimal Odebranych
      {
        get => this._Odebranych;
        set
        {
        }
      }

      public decimal Przekazanych
      {
        get => this._Przekazanych;
        set
        {
        }
      }

      public string Przekazano
      {
        get
        {
          return null;
        }
        set
        {
        }
      }
    }
  }
}
