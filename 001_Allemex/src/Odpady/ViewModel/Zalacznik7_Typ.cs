/*
 * Chooses between a handover (0) and a receipt (1).
 */
namespace Allemex.Odpady.ViewModel
{
	using System.ComponentModel;

	public enum Zalacznik7_Typ
	{
		[Description("Przekazanie")]
		Przekazanie = 0,
		[Description("Przyjęcie")]
		Przyjecie = 1
	}
}
