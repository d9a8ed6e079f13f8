/*
 * Lists four processing-process kinds, 0 to 3, each with a Polish Description label for display.
 */
namespace Allemex.Dodatki.ViewModel
{
	public enum TypProcesuPrzetwarzania_ViewModel
	{
		/// <summary>
		/// The Description texts, not the member names, are what a description-based list shows.
		/// </summary>
		[System.ComponentModel.Description("Odzysk")]
		Odzysk = 0,

		[System.ComponentModel.Description("Unieszkodliwianie")]
		Unieszkodliwianie = 1,

		[System.ComponentModel.Description("Ponowne użycie")]
		PonowneUzycie = 2,

		[System.ComponentModel.Description("Utrata status odpadu")]
		UtrataStatusuOdpadu = 3,
	}
}
