/*
 * Plain pair of an item count and a decimal total, with public fields and no logic.
 */
namespace Allemex.Dodatki
{
	public class WartoscPozycji
	{
		public int IloscPozycji;
		public decimal Wartosc;
	}

}
