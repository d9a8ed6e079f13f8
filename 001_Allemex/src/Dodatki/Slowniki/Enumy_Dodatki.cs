/*
 * Holds three small choice lists whose Description texts, where present, are the labels shown
 * instead of the member names.
 */
namespace Allemex.Dodatki.Slowniki
{
	using System.ComponentModel;

	public enum Rodzaj_UM_PMTS
	{
		[Description("Krajowego Planu Gospodarki Odpadami")]
		KPGO = 0,
		[Description("Badań morfologii odpadów")]
		Badania = 1
	}

	public enum RodzajObszaru
	{
		Miejski = 0,
		Wiejski = 1
	}

	/// <summary>
	/// NieDotyczy is 0, so an unset DPUWniosek field reads as "not applicable" rather than Tak or
	/// Nie.
	/// </summary>
	public enum DPUWniosek
	{
		[Description("Nie dotyczy")]
		NieDotyczy = 0,
		Tak = 1,
		Nie = 2
	}
}
