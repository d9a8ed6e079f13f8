/*
 * Lists FPOM items from the XPView Dane for a chosen date range and totals their related value.
 * Odśwież checks both dates and filters Dane to the whole days from DataOd to DataDo. It then sums
 * Wyliczenia(0.0m)["Wartosc_Powiazan"] over the filtered items into Suma and rebinds the grid.
 * Group summaries tagged Wartosc_Sprzedazy add up the same value row by row. Both print menu items
 * go through Drukuj, which runs USCZestawienieFPOM for the same dates, and the dates are restored
 * on Load with Konfiguracja.RegistryLoad.
 */
using DevExpress.XtraCharts;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Allemex.Odpady;
using DevExpress.Data;

namespace Allemex.Odpady.Raporty
{
  /// <summary>
  /// Raport pozycji w FPOM bez cen
  /// </summary>
  public partial class Raporty_FPOM_Pozycje_BezCen : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Total of Wartosc_Powiazan over every item passing the current filter, recomputed on each
    /// refresh.
    /// </summary>
    decimal Suma = 0.0m;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.Xpo.XPView Dane;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
    private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
    private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
    private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
    private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
    private BarManager PaskiNarzedzi;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem PrzyciskOdswiez;
    private BarEditItem DataDo;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private BarEditItem DataOd;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    private BarSubItem MenuDrukuj;
    private BarButtonItem MenuDrukuj_Drukuj;
    private BarButtonItem MenuDrukuj_PodgladWydruku;
    private BarSubItem MenuEksportuj;

    public Raporty_FPOM_Pozycje_BezCen()
    {
      InitializeComponent();
    }

    private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Returns before the waiting box is shown when either date is empty or not a DateTime, so
      // this check never leaves the box open.
      if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
      WaitingBox.Show(this);
      // Only the date parts are used. The range runs from 00:00:00 on DataOd to 23:59:59 on
      // DataDo, so both end days are included.
      Dane.FilterString = "Data>=#" + ((DateTime)DataOd.EditValue).Date.ToString("yyyyMMdd") + " 00:00:00# and Data<=#" + ((DateTime)DataDo.EditValue).Date.ToString("yyyyMMdd") + " 23:59:59#";
      // Enumerating Dane after the filter change reads the filtered records; each record's object
      // is cast to xFPOMPozycja and its Wartosc_Powiazan summed, so items of 120 and 30.50 give
      // 150.50, and no records give 0.
      Suma = Dane.Cast<DevExpress.Xpo.ViewRecord>().Select(r => (xFPOMPozycja)r.GetObjectInstance()).ToList().Sum(p => p.Wyliczenia(0.0m)["Wartosc_Powiazan"]);
      Lista.DataSource = Dane;
      // On later refreshes DataSource is set to the same Dane object, so RefreshDataSource makes
      // the grid re-read the rows under the new filter.
      Lista.RefreshDataSource();
      WaitingBox.Hide(this);
    }

    /// <summary>
    /// podglad selects preview (true) or direct printing (false); with no rows it warns and stops,
    /// otherwise it passes only the date parts of both dates to USCZestawienieFPOM.
    /// </summary>
    private void Drukuj(bool podglad)
    {
      if (Dane.Count == 0)
      {
        MessageBox.Show("Brak pozycji pokazywanych w raporcie", "Brak pozycji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      USCZestawienieFPOM raport = new USCZestawienieFPOM();
      Dictionary<String, Object> Parametry = new Dictionary<String, Object>();
      Parametry["p_OdDnia"] = ((DateTime)DataOd.EditValue).Date;
      Parametry["p_DoDnia"] = ((DateTime)DataDo.EditValue).Date;
      // When WyswietlRaport returns false, the whole form is closed.
      if (!raport.WyswietlRaport("SprzedazOdpadow", "Raporty_FPOM_Pozycje_BezCen", "Podaj daty zestawienia", "Zestawienia FPOM", podglad, Parametry)) Close();
    }

    private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
    {
      Drukuj(false);
    }

    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
    {
      Drukuj(true);
    }

    /// <summary>
    /// Handles only group summary items that have a Tag and a footer column. For the tag
    /// Wartosc_Sprzedazy, Start sets a decimal 0 and each Calculate adds the row's
    /// Wartosc_Powiazan, so a group with rows of 40 and 60 shows 100. Other tags and other summary
    /// steps leave CustomValue as it is.
    /// </summary>
    private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      DevExpress.XtraGrid.GridGroupSummaryItem pozycjaPodsumowania = e.Item as DevExpress.XtraGrid.GridGroupSummaryItem;
      if (pozycjaPodsumowania != null && pozycjaPodsumowania.Tag != null)
      {
        String Parametry = (string)pozycjaPodsumowania.Tag;
        if (pozycjaPodsumowania.ShowInGroupColumnFooter == null) return;
        DevExpress.XtraGrid.Columns.GridColumn kolumna;
        if ((kolumna = pozycjaPodsumowania.ShowInGroupColumnFooter) == null) return;
        switch (e.SummaryProcess)
        {
          case CustomSummaryProcess.Start:
            switch (Parametry)
            {
              case "Wartosc_Sprzedazy":
                e.CustomValue = 0.0m;
                break;
            }
            break;
          case CustomSummaryProcess.Calculate:
            xFPOMPozycja fpom;
            // Null rows are skipped without changing the running total.
            if ((fpom = ((xFPOMPozycja)e.Row)) == null) break;
            switch (Parametry)
            {
              case "Wartosc_Sprzedazy":
                e.CustomValue = (decimal)e.CustomValue + fpom.Wyliczenia(0.0m)["Wartosc_Powiazan"];
                break;
            }
            break;
        }
      }
    }

    private void Raporty_FPOM_Pozycje_BezCen_Load(object sender, EventArgs e)
    {
      // Restores the saved dates for this form's Name before any refresh.
      Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
    }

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
