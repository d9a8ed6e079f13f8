/*
 * Defines change-type codes 0 to 4 and an Id/UUID contract for identifiable objects.
 */
namespace Allemex.Dodatki.Model
{
	public enum HistoriaZmian_Typ
	{
		Dodanie = 0,
		ModyfikacjaDokumentu = 1,
		ModyfikacjaPozycji = 2,
		UsuniecieDokumentu = 3,
		UsunieciePozycji = 4,
	}

	/// <summary>
	/// Any implementer carries both an integer Id and a string UUID, each settable, and nothing
	/// here keeps the two in step.
	/// </summary>
	public interface IdsObiekt
	{
		int Id {get;set;}
		string UUID {get;set;}
	}
}
