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

		/// <summary>Mass in kg and in Mg (kg / 1000) of the row.</summary>
		public decimal Masa { get; set; }

		public decimal MasaMg { get; set; }

		/// <summary>A row of one waste item: its code, unit, storage and mass.</summary>
		public PPS_2_PozycjaPodsumowania(PPS_2_Odpad Odpad)
		{
			KodOdpadu = Odpad.xKPO_Odpady != null ? Odpad.xKPO_Odpady.KodOdpadu : Odpad.KodOdpadu;
			Jednostka = Odpad.Jednostka;
			Magazyn = Odpad.Magazyn?.NazwaMagazynu;
			Ilosc = Odpad.Ilosc;
			Masa = Odpad.Masa;
			MasaMg = Odpad.Masa / 1000M;
		}

		/// <summary>A row of one equipment item: its code, unit, storage and mass.</summary>
		public PPS_2_PozycjaPodsumowania(PPS_2_Sprzet Sprzet)
		{
			KodOdpadu = Sprzet.xKPO_Sprzet != null ? Sprzet.xKPO_Sprzet.KodOdpadu : Sprzet.KodOdpadu;
			Jednostka = Sprzet.Jednostka;
			Magazyn = Sprzet.Magazyn?.NazwaMagazynu;
			Ilosc = Sprzet.Ilosc;
			Masa = Sprzet.Masa;
			MasaMg = Sprzet.Masa / 1000M;
		}
	}
}
