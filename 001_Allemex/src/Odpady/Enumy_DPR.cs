/*
 * Pairs an EDPO/EDPR document type with its kind; Eksport has no Description label.
 */
namespace Allemex.Odpady
{
	using System.ComponentModel;

	public enum EDPO_DPR_Rodzaj
	{
		Eksport = 0,

		[Description("Dostawa wewnątrzwspólnotowa")]
		DostawaWE = 1
	}

	public enum EDPO_DPR_Typ
	{
		EDPO = 0,
		EDPR = 1
	}
}
