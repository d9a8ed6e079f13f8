/*
 * Builds an FPOM sales report in code, grouping document rows by warehouse under a header line.
 * Each row shows the document's number, date and net value. Its rows are fetched only when the
 * report asks for data. At that point the year and month parameters set the lower bound, and
 * p_DoDnia sets the upper one.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
  /// <summary>
  /// FPOM sales of a month by warehouse: the documents issued from the first day of the month
  /// (p_Rok, p_Miesiac) up to p_DoDnia, grouped by their warehouse, with their net values.
  /// </summary>
  public class FPOM_Sprzedaz_MiesiacMagazyn__XlSX : XtraReport
  {
    public FPOM_Sprzedaz_MiesiacMagazyn__XlSX()
    {
      Parameters.Add(new Parameter { Name = "p_Miesiac", Type = typeof(int), Value = DateTime.Today.Month });
      Parameters.Add(new Parameter { Name = "p_Rok", Type = typeof(int), Value = DateTime.Today.Year });
      Parameters.Add(new Parameter { Name = "p_OdDnia", Type = typeof(DateTime), Value = DateTime.Today });
      Parameters.Add(new Parameter { Name = "p_DoDnia", Type = typeof(DateTime), Value = DateTime.Today });
      GroupHeaderBand naglowek = new GroupHeaderBand();
      naglowek.GroupFields.Add(new GroupField("Magazyn"));
      XRLabel magazyn = new XRLabel { WidthF = 600 };
      // XRBinding with a null source binds to the report's own DataSource, set later in the
      // DataSourceDemanded handler.
      magazyn.DataBindings.Add(new XRBinding("Text", null, "Magazyn"));
      naglowek.Controls.Add(magazyn);
      DetailBand szczegoly = new DetailBand();
      XRLabel numer = new XRLabel { WidthF = 200 };
      numer.DataBindings.Add(new XRBinding("Text", null, "Numer"));
      XRLabel data = new XRLabel { LeftF = 200, WidthF = 150 };
      data.DataBindings.Add(new XRBinding("Text", null, "DataWystawienia", "{0:dd.MM.yyyy}"));
      XRLabel wartosc = new XRLabel { LeftF = 350, WidthF = 150 };
      // The n2 format prints two decimals with the current culture's group separators.
      wartosc.DataBindings.Add(new XRBinding("Text", null, "WartoscDokumentuNetto", "{0:n2}"));
      szczegoly.Controls.AddRange(new XRControl[] { numer, data, wartosc });
      Bands.AddRange(new Band[] { naglowek, szczegoly });
      // Runs when the report asks for data, so parameter values set before preview or export are
      // the ones used.
      DataSourceDemanded += (s, e) =>
      {
        // Starts at day 1 of p_Miesiac in p_Rok; a month outside 1–12 makes the DateTime
        // constructor throw.
        DateTime od = new DateTime((int)Parameters["p_Rok"].Value, (int)Parameters["p_Miesiac"].Value, 1);
        // Midnight after p_DoDnia is used as an exclusive bound, so a document issued at 14:30 on
        // the 15th passes when p_DoDnia is the 15th.
        DateTime doDnia = ((DateTime)Parameters["p_DoDnia"].Value).Date.AddDays(1);
        // ToList reads all matching documents at once from a fresh unit of work.
        DataSource = new XPQuery<xFPOM>(Konfiguracja.POMObjectSpace.Session)
          .Where(d => d.DataWystawienia >= od && d.DataWystawienia < doDnia)
          .OrderBy(d => d.DataWystawienia).ToList();
      };
    }
  }
}
