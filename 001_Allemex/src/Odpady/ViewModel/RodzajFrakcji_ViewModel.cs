namespace Allemex.Odpady.ViewModel
{
	using System.ComponentModel;
	/// <summary>
	/// Rodzaj frakcji w tabeli kalkulatora
	/// </summary>
	public enum RodzajFrakcji_ViewModel
	{
		/// <summary>
		/// Numbering starts at 1, so zero is not a valid fraction.
		/// </summary>
		[Description("Od 8 do 80 mm")]
		Do_80_mm = 1,

		[Description("Ponad 80 mm")]
		Ponad_80_mm = 2,

		[Description("AT4")]
		AT4 = 3
	}
}
