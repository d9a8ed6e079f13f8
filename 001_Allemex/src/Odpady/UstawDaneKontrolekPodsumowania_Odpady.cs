using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
	/// <summary>
	/// Sums a PZ waste document: the changed line is revalued first, the document takes the net,
	/// VAT and gross totals of its lines, and the summary grid shows them by VAT rate.
	/// </summary>
	public class UstawDaneKontrolekPodsumowania_Odpady
	{
		public void Ustaw(xPZOdpady Dokument, GridView WidokPozycji, GridView WidokPodsumowania, xPZOdpadyPozycja Pozycja)
		{
			if (Pozycja != null) Dokumenty_PrzeliczCeny.PrzeliczPozycje(Pozycja);

			List<xPZOdpadyPozycja> pozycje = Dokument.Pozycje.ToList();
			Dokument.WartoscNetto = pozycje.Sum(p => p.WartoscNetto);
			Dokument.WartoscVAT = pozycje.Sum(p => p.WartoscVAT);
			Dokument.WartoscBrutto = Dokument.WartoscNetto + Dokument.WartoscVAT;

			WidokPodsumowania.GridControl.DataSource = pozycje
				.GroupBy(p => p.NazwaWyswietlanaStawkiVAT)
				.Select(g => new PozycjaPodsumowaniaVAT(g.Key, g.Sum(p => p.WartoscNetto), g.Sum(p => p.WartoscVAT), g.Sum(p => p.WartoscNetto + p.WartoscVAT)))
				.ToList();
			WidokPozycji.RefreshData();
		}
	}
}
