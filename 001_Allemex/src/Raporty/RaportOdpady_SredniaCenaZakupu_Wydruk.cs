using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>
    /// Printout of the average purchase prices: its title with the period and the warehouse
    /// (parameters DataOd, DataDo, NazwaMagazynu) and the table the window fills
    /// (tabelaListaWybranych).
    /// </summary>
    public class RaportOdpady_SredniaCenaZakupu_Wydruk : XtraReport
    {
        public RaportOdpady_SredniaCenaZakupu_Wydruk()
        {
            Parameters.AddRange(new[]
            {
                new DevExpress.XtraReports.Parameters.Parameter { Name = "DataOd", Type = typeof(System.DateTime) },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "DataDo", Type = typeof(System.DateTime) },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "NazwaMagazynu", Type = typeof(string) }
            });
            var naglowek = new ReportHeaderBand();
            naglowek.Controls.Add(new XRLabel { Text = "Średnie ceny zakupu" });
            var opis = new XRLabel { Top = 30 };
            opis.ExpressionBindings.Add(new ExpressionBinding("Text", "?NazwaMagazynu + ', ' + FormatString('{0:d}', ?DataOd) + ' - ' + FormatString('{0:d}', ?DataDo)"));
            naglowek.Controls.Add(opis);
            var szczegoly = new DetailBand();
            szczegoly.Controls.Add(new XRTable { Name = "tabelaListaWybranych" });
            Bands.AddRange(new Band[] { naglowek, szczegoly });
        }
    }
}
