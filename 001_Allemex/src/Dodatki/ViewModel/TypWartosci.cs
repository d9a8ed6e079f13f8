namespace Allemex.Dodatki.ViewModel
{
	/// <summary>
	/// Określa typ wartości dodatkowej
	/// </summary>
	public enum TypWartosci
	{
		/// <summary>
		/// This decides whether the additional value is read as text or as a number.
		/// </summary>
		[System.ComponentModel.Description("Ciąg znaków")]
		WartoscString = 0,
		[System.ComponentModel.Description("Wartość numeryczna")]
		WartoscNumeryczna = 1,
	}
}
