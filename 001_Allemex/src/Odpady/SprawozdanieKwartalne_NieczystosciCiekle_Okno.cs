namespace Allemex.Odpady
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Dialog for the quarterly liquid-waste report: municipality, year, quarter, permit number and
  /// notes, with the report rows held in Raport.
  /// </summary>
  public class SprawozdanieKwartalne_NieczystosciCiekle_Okno : XtraForm
  {
    private string mtn;
    private int mto;
    private int mtp;
    /// <summary>
    /// Public field with no initializer, and the constructor does not set it, so it stays null
    /// until a caller assigns a list. Callers must check for null before iterating.
    /// </summary>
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
    }

    public string Gmina
    {
      get
      {
        return (string) null;
      }
      set
      {
      }
    }

    public int Rok
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public int Kwartal
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    private void SprawozdanieKwartalne_NieczystosciCiekle_Okno_Load(object sender, EventArgs e)
    {
    }

    private void Przycisk_OK_Click(object sender, EventArgs e)
    {
    }

    private void Link_WybierzGmine_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
    }

    private void cmb_Gmina_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
    }

    private void InitializeComponent()
    {
    }

    /// <summary>
    /// One report row: waste type, amount received, amount passed on, and where it went. Amounts
    /// are decimal so that summing them gives exact decimal totals, without binary floating-point
    /// rounding.
    /// </summary>
    public class PozycjaSprawozdania
    {
      private string mtq;
      private decimal mtr;
      private decimal mts;
      private string mtt;

      public string Rodzaj
      {
        get
        {
          return (string) null;
        }
        set
        {
        }
      }

      public decimal Odebranych
      {
        get => this.mtr;
        set
        {
        }
      }

      public decimal Przekazanych
      {
        get => this.mts;
        set
        {
        }
      }

      public string Przekazano
      {
        get
        {
          return (string) null;
        }
        set
        {
        }
      }
    }
  }
}
