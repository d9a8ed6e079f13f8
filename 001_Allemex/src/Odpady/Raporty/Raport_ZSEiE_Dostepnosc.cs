/*
 * Shows two grids of KEO and KEZSEiE availability items, read from a report that returns JSON in
 * its NumerD column. When the form is first shown, and again on each Odśwież click, a waiting box
 * appears and PobierzDane runs one report object twice. The first run fills the KEO list. Then
 * p_MaFunkcje_SprawdzCzyPodmiotMozeWykonacOperacje is called on the report, and the second run
 * fills the KEZSEiE list. After that both grids are rebound and the waiting box is hidden. The
 * date range starts as the current operating year, and the chosen dates are stored with
 * Konfiguracja.PrzechowajUstawienia when the form closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
  /// <summary>
  /// Dostępność KEO i ZSEiE
  /// </summary>
  public partial class Raport_ZSEiE_Dostepnosc : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Rows for the KEO tab, bound to KEO_Lista and replaced by a new list on each PobierzDane
    /// call.
    /// </summary>
    List<PozycjaRaportu> Dostepnosc_KEO;
    /// <summary>
    /// Rows for the KEZSEiE tab, filled from the second run of the same report object in
    /// PobierzDane.
    /// </summary>
    List<PozycjaRaportu> Dostepnosc_KEZSEiE;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraGrid.GridControl KEO_Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView KEO_WidokListy;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private BarEditItem DataOd;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private BarEditItem DataDo;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    private BarButtonItem PrzyciskOdswiez;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraGrid.GridControl KEZSEiE_Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView KEZSEiE_WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    private DevExpress.XtraGrid.Columns.GridColumn KEZSEiE_colPrzyjeto;
    private DevExpress.XtraGrid.Columns.GridColumn KEZSEiE_colPrzetworzono;
    private DevExpress.XtraGrid.Columns.GridColumn KEZSEiE_colWydano;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
    private BarSubItem MenuDrukuj;
    private BarButtonItem MenuDrukuj_PodgladWydruku_KEO;
    private BarButtonItem MenuDrukuj_PodgladWydruku_KEZSEiE;
    private DevExpress.XtraGrid.Columns.GridColumn KEZSEiE_colBilans;
    private DevExpress.XtraGrid.Columns.GridColumn KEZSEiE_Pozostalo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

    public Raport_ZSEiE_Dostepnosc()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returns the first item in Lista whose KodOdpadu, NazwaSprzetu, NumerGrupy and NumerKarty all
    /// equal the given values, or null when none does; the comparison is ordinal string equality,
    /// so a null field matches only a null argument.
    /// </summary>
    PozycjaRaportu Znajdz(List<PozycjaRaportu> Lista, string KodOdpadu, string NazwaSprzetu, string NumerGrupy, string NumerRodzaju, string NumerKarty, string Magazyn)
    {
      return Lista.Find(
        p => (p.KodOdpadu == KodOdpadu) &&
        (p.NazwaSprzetu == NazwaSprzetu) &&
        (p.NumerGrupy == NumerGrupy) &&
        (p.NumerKarty == NumerKarty) ? true : false);
    }

    /// <summary>
    /// One row of either grid, filled by Json.NET from the objects in a NumerD cell, matched by
    /// property name.
    /// </summary>
    private class PozycjaRaportu
    {
      public string NumerKarty { get; set; }
      public string Magazyn { get; set; }
      public string KodOdpadu { get; set; }
      public string NazwaSprzetu { get; set; }
      public string NumerGrupy { get; set; }
      public String NazwaGrupy { get; set; }
      public string NumerRodzaju { get; set; }
      public string NazwaRodzaju { get; set; }
      decimal sev;
      public decimal Bilans { get => sev; set => sev = value; }
      decimal sew;
      public decimal Przyjeto { get => sew; set => sew = value; }
      decimal sex;
      public decimal Przetworzono { get => sex; set => sex = value; }
      decimal sey;
      public decimal Wydano { get => sey; set => sey = value; }
      /// <summary>
      /// Computed on every read rather than stored: for Bilans 10, Przyjeto 5, Przetworzono 3 and
      /// Wydano 2 it gives 5 + 10 - 3 - 2 = 10.
      /// </summary>
      public decimal Pozostalo { get => Przyjeto + Bilans - Przetworzono - Wydano; }
    }

    /// <summary>
    /// Reads both lists for the dates currently in DataOd and DataDo and binds them to the grids;
    /// it ends by hiding the waiting box, so both callers show the box before calling.
    /// </summary>
    public void PobierzDane()
    {
      Raport_IlePodmiotowZofertami dane = new Raport_IlePodmiotowZofertami();
      dane.RequestParameters.Parameters.Add(new Parameter("p_OdDnia", typeof(System.DateTime), DataOd.EditValue));
      dane.RequestParameters.Parameters.Add(new Parameter("p_DoDnia", typeof(System.DateTime), DataDo.EditValue));
      // p_Firma and p_firma_id both carry the same current company id.
      dane.RequestParameters.Parameters.Add(new Parameter("p_Firma", typeof(Int32), Konfiguracja.AktualnaFirma.Id));
      dane.RequestParameters.Parameters.Add(new Parameter("p_OddzialFirmy", typeof(Int32), Konfiguracja.Pomoc.Zmienne.IdOddzialuFirmy__WOperacjachMagazynowych));
      dane.RequestParameters.Parameters.Add(new Parameter("p_firma_id", typeof(System.Int32), Konfiguracja.AktualnaFirma.Id));
      dane.RequestParameters.Parameters.Add(new Parameter("p_sortowanie", typeof(String), "2 ASC"));
      dane.CreateDocument();
      // Each NumerD cell holds a JSON array of items; cells that deserialize to null are dropped
      // and the arrays are joined into one list, so two cells with 3 and 2 items give 5 rows.
      Dostepnosc_KEO = Konfiguracja.EFormatkaWydruku.PobierzPojedynczaKolumne<string>(dane.Dane, "NumerD") //Dane w formacie JSON z rejestru 2
        .Select(x => JsonConvert.DeserializeObject<List<PozycjaRaportu>>(x)).Where(x => x != null).SelectMany(x => x).ToList();
      // The same report object, still holding the parameters added above, is run again after this
      // call, and its NumerD column is read the same way for the KEZSEiE tab; only the second
      // CreateDocument follows this call.
      dane.p_MaFunkcje_SprawdzCzyPodmiotMozeWykonacOperacje("Raporty_ZSEiE_Dostepnosc_Raport");
      dane.CreateDocument();
      Dostepnosc_KEZSEiE = Konfiguracja.EFormatkaWydruku.PobierzPojedynczaKolumne<string>(dane.Dane, "NumerD") //Dane w formacie JSON z rejestru 2
        .Select(x => JsonConvert.DeserializeObject<List<PozycjaRaportu>>(x)).Where(x => x != null).SelectMany(x => x).ToList();
      // Assigning the new list objects rebinds both grids to the freshly read rows.
      KEO_Lista.DataSource = Dostepnosc_KEO;
      KEZSEiE_Lista.DataSource = Dostepnosc_KEZSEiE;
      WaitingBox.Hide(this);
    }

    private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
    {
      WaitingBox.Show(this);
      PobierzDane();
    }

    private void Raport_ZSEiE_Dostepnosc_Shown(object sender, EventArgs e)
    {
      WaitingBox.Show(this);
      // The dates are set before PobierzDane runs, so the first load covers the current operating
      // year from its first day to its last.
      DataOd.EditValue = Konfiguracja.PierwszyDzienAktualnegoRokuOperacyjnego;
      DataDo.EditValue = Konfiguracja.OstatniDzienAktualnegoRokuOperacyjnego;
      PobierzDane();
    }

    private void Raport_ZSEiE_Dostepnosc_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Stores the chosen dates under this form's Name when the form closes.
      Konfiguracja.PrzechowajUstawienia(this.Name, DataOd, DataDo);
    }

    private void MenuDrukuj_PodgladWydruku_KEO_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraReport raport = new XtraReport();
      Konfiguracja.RaportPDF(raport, true);
    }

    private void MenuDrukuj_PodgladWydruku_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraReport raport = new XtraReport();
      Konfiguracja.RaportPDF(raport, true);
    }

    /// <summary>
    /// Disposes the designer's component container before disposing the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
