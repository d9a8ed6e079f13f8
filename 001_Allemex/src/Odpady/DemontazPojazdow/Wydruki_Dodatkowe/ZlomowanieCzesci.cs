using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.DemontazPojazdow.Wydruki_Dodatkowe
{
    /// <summary>
    /// The printout of a parts scrapping: its number and date, the part scrapped (name, quantity,
    /// mass) in the header, then one row per waste it gave (name, code, quantity, net value).
    /// </summary>
    public class ZlomowanieCzesci : XtraReport
    {
        public XRLabel xNumer = new XRLabel(), xData = new XRLabel(), xCzesc = new XRLabel(), xIlosc = new XRLabel(), xMasa = new XRLabel();

        public ZlomowanieCzesci()
        {
            var naglowek = new ReportHeaderBand { HeightF = 110 };
            var pasmo = new DetailBand { HeightF = 25 };
            Bands.AddRange(new Band[] { naglowek, pasmo });
            float y = 0;
            foreach (var etykieta in new[] { xNumer, xData, xCzesc, xIlosc, xMasa })
            {
                etykieta.TopF = y; etykieta.WidthF = 500; etykieta.HeightF = 20;
                naglowek.Controls.Add(etykieta);
                y += 22;
            }
            float x = 0;
            foreach (var pole in new[] { "NazwaTowaru", "KodOdpadu", "IloscTowaru", "WartoscNetto" })
            {
                pasmo.Controls.Add(new XRLabel { Text = "[" + pole + "]", LeftF = x, WidthF = 160, HeightF = 20 });
                x += 160;
            }
        }

        /// <summary>Fills the header from the document and prints its waste lines.</summary>
        public void Przygotuj(Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci Dokument)
        {
            xNumer.Text = "Złomowanie części " + Dokument.Numer;
            xData.Text = "Data: " + Dokument.DataWystawienia.ToString("yyyy-MM-dd");
            xCzesc.Text = "Część: " + Dokument.Czesc?.NazwaCzesci;
            xIlosc.Text = "Ilość: " + Dokument.IloscCzesci;
            xMasa.Text = "Masa: " + Dokument.MasaCzesci;
            DataSource = Dokument.Odpady;
        }
    }
}
