/*
 * Builds a stock-take printout entirely in code. A header band prints the warehouse name and the
 * DataOd–DataDo period of the data source. A detail report band walks its Pozycje collection, with
 * a column-caption row repeated on every page above one row of twelve values per item.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>
	/// The printout of a warehouse stock-take report (its data source: the report): the heading
	/// with the warehouse and the period, then a line per item with its opening stock, receipts,
	/// quantity from nets, issues, closing stock, IROS and unit.
	/// </summary>
	public class RaportInwentaryzacji_Odpady : XtraReport
	{
		public RaportInwentaryzacji_Odpady()
		{
			var naglowek = new ReportHeaderBand { HeightF = 50 };
			var tytul = new XRLabel { LocationF = new PointF(0, 0), SizeF = new SizeF(700, 25), Font = new Font("Arial", 12, FontStyle.Bold) };
			// The expression is evaluated just before printing, so the title reads the bound
			// object's current Magazyn.NazwaMagazynu.
			tytul.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "'Raport inwentaryzacji magazynu ' + [Magazyn.NazwaMagazynu]"));
			var okres = new XRLabel { LocationF = new PointF(0, 25), SizeF = new SizeF(700, 20) };
			okres.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "'Od ' + FormatString('{0:dd.MM.yyyy}', [DataOd]) + ' do ' + FormatString('{0:dd.MM.yyyy}', [DataDo])"));
			naglowek.Controls.AddRange(new XRControl[] { tytul, okres });

			// DataMember makes this band iterate the Pozycje collection of each report record
			// rather than the records themselves.
			var pozycje = new DetailReportBand { DataMember = "Pozycje" };
			var kolumny = new GroupHeaderBand { HeightF = 20, RepeatEveryPage = true };
			var wiersz = new DetailBand { HeightF = 20 };
			// Each pair is a caption and the bound field name; their order sets the left-to-right
			// column order.
			string[][] pola =
			{
				new[] { "Kod", "KodWgKlasyfikacji" }, new[] { "Nazwa towaru", "NazwaTowaru" }, new[] { "Stan poprzedni", "StanPoprzedni" },
				new[] { "Przyjęcia - ilość", "PrzyjeciaIlosc" }, new[] { "Przyjęcia - wartość", "PrzyjeciaWartosc" }, new[] { "Ilość z siatek", "IlosciSetek" },
				new[] { "Rozchody - ilość", "RozchodyIlosc" }, new[] { "Rozchody - wartość", "RozchodyWartosc" }, new[] { "Stan końcowy - ilość", "StanKoncowyIlosc" },
				new[] { "Stan końcowy - wartość", "StanKoncowyWartosc" }, new[] { "IROS", "Iros" }, new[] { "Jednostka", "Unit" },
			};
			// Columns are 60 wide and start 62 apart, leaving a gap of 2; the twelfth starts at 11
			// × 62 = 682 and ends at 742.
			float x = 0;
			foreach (string[] pole in pola)
			{
				kolumny.Controls.Add(new XRLabel { Text = pole[0], LocationF = new PointF(x, 0), SizeF = new SizeF(60, 20), Font = new Font("Arial", 7, FontStyle.Bold) });
				var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(60, 20), Font = new Font("Arial", 7) };
				wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole[1] + "]"));
				wiersz.Controls.Add(wartosc);
				x += 62;
			}
			pozycje.Bands.AddRange(new Band[] { kolumny, wiersz });
			// The zero-height master detail band prints nothing per record, so only the header and
			// the Pozycje rows take space.
			Bands.AddRange(new Band[] { naglowek, new DetailBand { HeightF = 0 }, pozycje });
		}
	}
}
