/*
 * Builds the printout of one pick-up agreement in code. The header's title is fixed text made from
 * the number, and the detail band holds caption/value label pairs whose values are bound by
 * expressions.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>
	/// The printout of one pick-up agreement: its number, date of signing, contractor, the
	/// subscription's name and value, and its comment.
	/// </summary>
	public class ReportUmowaOdbioru : XtraReport
	{
		public ReportUmowaOdbioru(UmowaOdbioru Umowa)
		{
			var naglowek = new ReportHeaderBand { HeightF = 30 };
			naglowek.Controls.Add(new XRLabel { Text = "Umowa odbioru nr " + Umowa.Numer, LocationF = new PointF(0, 0), SizeF = new SizeF(500, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
			var pozycje = new DetailBand { HeightF = 120 };
			float y = 0;
			foreach (string[] Pole in new[] {
				new[] { "Data zawarcia", "[DataZawarcia]" },
				new[] { "Kontrahent", "[Kontrahent.Nazwa]" },
				new[] { "Abonament", "[Abonament_Nazwa]" },
				new[] { "Wartość abonamentu", "[Abonament_Wartosc]" },
				new[] { "Komentarz", "[Komentarz]" } })
			{
				pozycje.Controls.Add(new XRLabel { Text = Pole[0], LocationF = new PointF(0, y), SizeF = new SizeF(150, 20) });
				var wartosc = new XRLabel { LocationF = new PointF(155, y), SizeF = new SizeF(350, 20) };
				wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Pole[1]));
				pozycje.Controls.Add(wartosc);
				// Each row is 20 high with a 2 gap, so the fifth row starts at 88 and ends at 108,
				// inside the 120-high band.
				y += 22;
			}
			Bands.AddRange(new Band[] { naglowek, pozycje });
			// A one-element array makes the detail band print once, with the bracketed expressions
			// read from this agreement.
			DataSource = new[] { Umowa };
		}
	}
}
