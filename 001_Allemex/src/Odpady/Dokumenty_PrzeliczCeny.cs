using System;

namespace Allemex.Odpady
{
	/// <summary>
	/// Reprices a PZ waste document: each line's net value is its net price times its quantity,
	/// and its VAT is that value at the line's rate.
	/// </summary>
	public class Dokumenty_PrzeliczCeny
	{
		public void Przelicz(xPZOdpady Dokument)
		{
			foreach (xPZOdpadyPozycja pozycja in Dokument.Pozycje) PrzeliczPozycje(pozycja);
		}

		internal static void PrzeliczPozycje(xPZOdpadyPozycja pozycja)
		{
			pozycja.WartoscNetto = Math.Round(pozycja.CenaNetto * pozycja.IloscTowaru, 2, MidpointRounding.AwayFromZero);
			pozycja.WartoscVAT = Math.Round(pozycja.WartoscNetto * pozycja.StawkaVAT / 100, 2, MidpointRounding.AwayFromZero);
		}
	}
}
