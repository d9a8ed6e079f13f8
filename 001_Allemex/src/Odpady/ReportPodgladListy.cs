using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>
	/// The printout of a list as its grid view shows it: the heading, the description above the
	/// columns, the captions of the visible columns and a line per row of the view's data.
	/// </summary>
	public class ReportPodgladListy : XtraReport
	{
		public ReportPodgladListy()
		{
			DataSourceDemanded += ReportPodgladListy_DataSourceDemanded;
		}

		/// <summary>The grid view printed.</summary>
		public DevExpress.XtraGrid.Views.Base.BaseView Widok { get; set; }

		/// <summary>Whether the company logo belongs on the printout (the program holds no logo image).</summary>
		public bool DodajLogo { get; set; }

		/// <summary>The heading of the printout.</summary>
		public string NaglowekOpis { get; set; }

		/// <summary>The description printed above the column captions.</summary>
		public string OpisKolumn1 { get; set; }

		private void ReportPodgladListy_DataSourceDemanded(object sender, System.EventArgs e)
		{
			// The bands are made from the view once, when the document is first created.
			if (Bands.Count > 0)
				return;
			var naglowek = new ReportHeaderBand { HeightF = 50 };
			naglowek.Controls.Add(new XRLabel { Text = NaglowekOpis, LocationF = new PointF(0, 0), SizeF = new SizeF(600, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
			naglowek.Controls.Add(new XRLabel { Text = OpisKolumn1, LocationF = new PointF(0, 25), SizeF = new SizeF(600, 20) });
			var kolumny = new PageHeaderBand { HeightF = 20 };
			var pozycje = new DetailBand { HeightF = 20 };
			float x = 0;
			foreach (GridColumn Kolumna in ((GridView)Widok).VisibleColumns)
			{
				kolumny.Controls.Add(new XRLabel { Text = Kolumna.Caption, LocationF = new PointF(x, 0), SizeF = new SizeF(100, 20), Font = new Font("Arial", 8, FontStyle.Bold) });
				var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(100, 20) };
				wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Kolumna.FieldName + "]"));
				pozycje.Controls.Add(wartosc);
				x += 105;
			}
			Bands.AddRange(new Band[] { naglowek, kolumny, pozycje });
			DataSource = Widok.DataSource;
		}
	}
}
