using DevExpress.XtraReports.UI;
using System.Drawing;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Stock of the waste warehouses as a printout: the company's logo and name at the top, then a
    /// line per item (code, name, unit, received, issued) bound by the query's column names.
    /// </summary>
    public class StanMagazynuOdpady_Rd : XtraReport
    {
        public XRPictureBox pb_Logo;
        public XRLabel xrl_NazwaFirma;

        public StanMagazynuOdpady_Rd()
        {
            pb_Logo = new XRPictureBox { LocationF = new PointF(0, 0), SizeF = new SizeF(150, 60) };
            xrl_NazwaFirma = new XRLabel { LocationF = new PointF(160, 0), SizeF = new SizeF(480, 25) };
            var tytul = new XRLabel { Text = "Stan magazynu odpadów", LocationF = new PointF(160, 30), SizeF = new SizeF(480, 25) };
            var naglowek = new ReportHeaderBand { HeightF = 70 };
            naglowek.Controls.AddRange(new XRControl[] { pb_Logo, xrl_NazwaFirma, tytul });

            var wiersz = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (var (pole, szerokosc) in new[] { ("KodTowaru", 90f), ("NazwaTowaru", 250f), ("Jednostka", 60f), ("Przyjeto", 80f), ("Wydano", 80f) })
            {
                var komorka = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(szerokosc, 20) };
                komorka.DataBindings.Add("Text", null, pole);
                wiersz.Controls.Add(komorka);
                x += szerokosc;
            }

            Bands.AddRange(new Band[] { naglowek, wiersz });
        }
    }
}
