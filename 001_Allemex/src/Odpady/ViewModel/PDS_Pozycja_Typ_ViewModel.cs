/*
 * Marks a line as waste (0) or reusable parts (1).
 */
namespace Allemex.Odpady.ViewModel
{
	public enum PDS_Pozycja_Typ_ViewModel
	{
		[System.ComponentModel.Description("Odpady")]
		Odpady = 0,

		[System.ComponentModel.Description("Części do ponownego użycia")]
		Czesci = 1,
	}
}
