namespace Allemex.Odpady.ViewModel
{
	using System.ComponentModel;

	/// <summary>
	/// Rodzaj pozycji w protokole przerobu
	/// </summary>
	public enum ProtokolPrzerobu_TypPozycji
	{
		/// <summary>
		/// Miedź
		/// </summary>
		[Description("Miedź")]
		CU = 0,
		/// <summary>
		/// Aluminium
		/// </summary>
		[Description("Aluminium")]
		AL = 1,
		/// <summary>
		/// Ołów
		/// </summary>
		[Description("Ołów")]
		PB = 2,
		/// <summary>
		/// Żelazo
		/// </summary>
		[Description("Żelazo")]
		FE = 3,
		/// <summary>
		/// Ubytek technologiczny
		/// </summary>
		[Description("Ubytek technologiczny")]
		UbytekTechnologiczny = 4,
		/// <summary>
		/// Inne
		/// </summary>
		[Description("Inne")]
		Inne = 5,
	}
}
