using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// The printout of an equipment goods receipt (PW): its number, date, warehouse, issuer and net
	/// value on top and one line per received item.
	/// </summary>
	public class PWSprzet_Sprzet_Raport : XtraReport
	{
		readonly XRLabel lNumer = new XRLabel(), lData = new XRLabel(), lMagazyn = new XRLabel(), lWystawil = new XRLabel(), lWartosc = new XRLabel();

		/// <summary>The document printed.</summary>
		public PWSprzet Dane { get; set; }

		public PWSprzet_Sprzet_Raport()
		{
			var naglowek = new ReportHeaderBand { HeightF = 130 };
			float y = 0;
			foreach (XRLabel etykieta in new[] { lNumer, lData, lMagazyn, lWystawil, lWartosc })
			{
				etykieta.LocationF = new PointF(0, y);
				etykieta.SizeF = new SizeF(600, 22);
				naglowek.Controls.Add(etykieta);
				y += 25;
			}
			lNumer.Font = new Font("Arial", 14, FontStyle.Bold);

			var pozycje = new DetailBand { HeightF = 22 };
			float x = 0;
			foreach (string Pole in new[] { "[KodTowaru]", "[RodzajOdpaduOznaczKod]", "[RodzajOdpadu]", "[Ilosc]", "[WartoscNetto]" })
			{
				var etykieta = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(Pole == "[RodzajOdpadu]" ? 220 : 95, 20) };
				etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Pole));
				pozycje.Controls.Add(etykieta);
				x += etykieta.SizeF.Width + 5;
			}
			Bands.AddRange(new Band[] { naglowek, pozycje });
		}

		/// <summary>Puts the document into the report: its header values and its lines as the rows.</summary>
		public void FillDataSource()
		{
			lNumer.Text = "PW " + Dane.Numer;
			lData.Text = "Data wystawienia: " + Dane.DataWystawienia.ToString("yyyy-MM-dd HH:mm");
			lMagazyn.Text = "Magazyn: " + Dane.Magazyn;
			lWystawil.Text = "Wystawił: " + Dane.Wystawil;
			lWartosc.Text = "Wartość netto: " + Dane.WartoscNetto.ToString("n2") + " (" + Dane.WartoscNetto_Slownie + ")";
			DataSource = Dane.Pozycje;
		}
	}
}
