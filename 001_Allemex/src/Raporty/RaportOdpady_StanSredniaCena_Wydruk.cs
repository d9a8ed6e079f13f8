using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>Printout of the stock at average prices: its title with the stock and printing dates (parameters DataStanu, DataWydruku) and the table of stock rows (tabelaListaWybranych) the window fills.</summary>
    public class RaportOdpady_StanSredniaCena_Wydruk : XtraReport
    {
        public RaportOdpady_StanSredniaCena_Wydruk()
        {
            var DataStanu = new DevExpress.XtraReports.Parameters.Parameter { Name = "DataStanu", Type = typeof(System.DateTime) };
            var DataWydruku = new DevExpress.XtraReports.Parameters.Parameter { Name = "DataWydruku", Type = typeof(System.DateTime) };
            Parameters.AddRange(new[] { DataStanu, DataWydruku });
            var naglowek = new ReportHeaderBand();
            naglowek.Controls.Add(new XRLabel { Text = "Stan magazynu według średnich cen" });
            var daty = new XRLabel { Top = 30 };
            daty.ExpressionBindings.Add(new ExpressionBinding("Text", "'Stan na ' + FormatString('{0:d}', ?DataStanu) + ', wydruk ' + FormatString('{0:g}', ?DataWydruku)"));
            naglowek.Controls.Add(daty);
            var szczegoly = new DetailBand();
            szczegoly.Controls.Add(new XRTable { Name = "tabelaListaWybranych" });
            Bands.AddRange(new Band[] { naglowek, szczegoly });
        }
    }
}
