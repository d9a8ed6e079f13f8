/*
 * Holds a rounding display switch and a period choice of whole year or half-year.
 */
namespace Allemex.Oplaty
{
	using System.ComponentModel;

	public enum OplatyZaokraglenia
	{
		[Description("Zakrąglaj")]Zakraglaj=0,
		[Description("Pokazuj pełne wartości")]PokazujWszystkie=1
	}

	public enum RodzajOkresu
	{
		Rok=0,
		I_Polroczne=1,
		II_Polrocze=2
	}
}
