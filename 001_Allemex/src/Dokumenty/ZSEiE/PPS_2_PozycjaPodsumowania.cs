using Allemex.Dodatki;
using Allemex.Odpady;
namespace Allemex.Dokumenty.ZSEiE
{
	/// <summary>
	/// One aggregated row of the summary: the total quantity for a warehouse, waste code and unit
	/// combination.
	/// </summary>
	public class PPS_2_PozycjaPodsumowania
	{
		public string Magazyn { get; set; }

		public string KodOdpadu { get; set; }

		public string Jednostka { get; set; }

		public decimal Ilosc { get; set; }

		public PPS_2_PozycjaPodsumowania()
		{
		}
	}
}
