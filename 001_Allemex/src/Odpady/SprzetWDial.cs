using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>
	/// The printout of the equipment stock of a warehouse: the warehouse's name and the date of
	/// the stock in the heading, then a line per item (Lista, over the rows set as its data source).
	/// </summary>
	public class SprzetWDial : XtraReport
	{
		public XRLabel MagazynNazwa = new XRLabel { LocationF = new PointF(0, 0), SizeF = new SizeF(500, 25), Font = new Font("Arial", 12, FontStyle.Bold) };
		public XRLabel DataStanu = new XRLabel { LocationF = new PointF(500, 0), SizeF = new SizeF(200, 25) };
		public DetailReportBand Lista = new DetailReportBand();

		public SprzetWDial()
		{
			var naglowek = new ReportHeaderBand { HeightF = 30 };
			naglowek.Controls.AddRange(new XRControl[] { MagazynNazwa, DataStanu });
			var kolumny = new GroupHeaderBand { HeightF = 20, RepeatEveryPage = true };
			var wiersz = new DetailBand { HeightF = 20 };
			string[][] pola =
			{
				new[] { "Kod odpadu", "KodOdpadu" }, new[] { "Nazwa", "Nazwa" }, new[] { "Grupa", "Grupa" }, new[] { "Rodzaj", "Rodzaj" },
				new[] { "Ilość", "DostepnaIlosc" }, new[] { "Cena netto", "CenaNetto" }, new[] { "Wartość netto", "WartoscNetto" },
			};
			float x = 0;
			foreach (string[] pole in pola)
			{
				kolumny.Controls.Add(new XRLabel { Text = pole[0], LocationF = new PointF(x, 0), SizeF = new SizeF(100, 20), Font = new Font("Arial", 8, FontStyle.Bold) });
				var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(100, 20) };
				wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole[1] + "]"));
				wiersz.Controls.Add(wartosc);
				x += 102;
			}
			Lista.Bands.AddRange(new Band[] { kolumny, wiersz });
			Bands.AddRange(new Band[] { naglowek, new DetailBand { HeightF = 0 }, Lista });
		}
	}
}
