/*
 * Lists five destination kinds, 0 to 4, each labelled inline for display.
 */
namespace Allemex.Odpady.ViewModel
{
	using System.ComponentModel;
	/// <summary>
	/// Rodzaj przenaczenia
	/// </summary>
	public enum Przetwarzanie_TypPrzeznaczenia
	{
		/// <summary>
		/// SkladowaneMBP is 0, so an unset destination reads as landfilled after MBP.
		/// </summary>
		[Description("Składowane z MBP")] SkladowaneMBP = 0,
		[Description("Składowane z selektywnej zbiórki")] SkladowaneSelektywnaZbiorka = 1,
		[Description("Paliwa alternatywne")] PaliwaAlternatywne = 2,
		[Description("Odzysk")] Odzysk = 3,
		[Description("Recykling")] Recykling = 4
	}
}
