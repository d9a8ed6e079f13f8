using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// The 250x250 label of weighed equipment: the branch, the equipment's id and its gross, tare
	/// and net weights, all taken from the report's parameters.
	/// </summary>
	public class Etykieta_250x250_3 : XtraReport
	{
		public Etykieta_250x250_3()
		{
			var pasmo = new DetailBand { HeightF = 250 };
			float y = 0;
			foreach (string[] Pole in new[] {
				new[] { "Oddział", "[Parameters.DocumentSkrot]" }, new[] { "Sprzęt", "[Parameters.Id]" },
				new[] { "Waga", "[Parameters.Waga]" }, new[] { "Tara", "[Parameters.Tara]" }, new[] { "Netto", "[Parameters.Netto]" } })
			{
				pasmo.Controls.Add(new XRLabel { Text = Pole[0], LocationF = new PointF(0, y), SizeF = new SizeF(80, 25) });
				var wartosc = new XRLabel { LocationF = new PointF(80, y), SizeF = new SizeF(170, 25) };
				wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Pole[1]));
				pasmo.Controls.Add(wartosc);
				y += 30;
			}
			Bands.Add(pasmo);
			PageWidth = 250;
			PageHeight = 250;
		}
	}
}
