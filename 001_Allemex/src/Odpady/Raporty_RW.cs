using System.Drawing;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraReports.UI;

namespace AllemexOdpady.Forms
{
    /// <summary>
    /// The RW-style printout of a dismantling protocol (PDS): its number, date and equipment in
    /// the header, one line per waste item.
    /// </summary>
    public class Raporty_RW
    {
        /// <summary>Builds the printout of the document; previews it or sends it to the printer.</summary>
        public XtraReport WyswietlRW(xPDS Dokument, bool Podglad)
        {
            XtraReport raport = new XtraReport();
            var naglowek = new ReportHeaderBand { HeightF = 50 };
            naglowek.Controls.Add(new XRLabel { Text = "RW " + Dokument.Numer + "  " + Dokument.DataWystawienia.ToShortDateString(), LocationF = new PointF(0, 0), SizeF = new SizeF(500, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            naglowek.Controls.Add(new XRLabel { Text = Dokument.NazwaSprzetu + " " + Dokument.KodOdpadu, LocationF = new PointF(0, 25), SizeF = new SizeF(500, 20) });
            var pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string Pole in new[] { "KodOdpadu", "RodzajOdpadu", "NazwaTowaru", "IloscTowaruKg", "Jednostka" })
            {
                var etykieta = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(120, 20) };
                etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole + "]"));
                pozycje.Controls.Add(etykieta);
                x += 125;
            }
            raport.Bands.AddRange(new Band[] { naglowek, pozycje });
            raport.DataSource = Dokument.Odpady.ToList();
            if (Podglad)
            {
                raport.CreateDocument();
                raport.ShowPreviewDialog();
            }
            else
            {
                raport.Print();
            }
            return raport;
        }
    }
}
