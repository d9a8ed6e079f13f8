using System.Collections.Generic;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// The printout of the equipment list of the PPS-2 protocols: one line per selected row, with
	/// its waste code and kind, quantity, unit, goods, registration number and goods group.
	/// </summary>
	public class PPS_2_Sprzet_Raport_Lista : XtraReport
	{
		readonly int[] Wiersze;

		/// <summary>The rows of the list to print, by their place in the list.</summary>
		public PPS_2_Sprzet_Raport_Lista(int[] Wiersze)
		{
			this.Wiersze = Wiersze;
			var naglowek = new ReportHeaderBand { HeightF = 30 };
			naglowek.Controls.Add(new XRLabel { Text = "Lista sprzętu", LocationF = new PointF(0, 0), SizeF = new SizeF(400, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
			var pozycje = new DetailBand { HeightF = 20 };
			float x = 0;
			foreach (string Pole in new[] { "KodOdpadu", "RodzajOdpadu", "Ilosc", "Jednostka", "NazwaTowaru", "NumerRejestracyjny", "GrupaTowaru" })
			{
				var etykieta = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(100, 20) };
				etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole + "]"));
				pozycje.Controls.Add(etykieta);
				x += 105;
			}
			Bands.AddRange(new Band[] { naglowek, pozycje });
		}

		/// <summary>Takes the chosen rows of the list's data as the report's rows.</summary>
		public void Initialize(XPCollection Dane)
		{
			List<object> Wybrane = new List<object>();
			foreach (int Wiersz in Wiersze)
				if (Wiersz >= 0 && Wiersz < Dane.Count)
					Wybrane.Add(Dane[Wiersz]);
			DataSource = Wybrane;
		}
	}
}
