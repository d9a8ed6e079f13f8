/*
 * Wraps a single BISNODE_RaportDanychFirmy under report and has no other members.
 */
namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_DaneFirmy_Odpowiedz
	{
		public BISNODE_RaportDanychFirmy report { get; set; }
	}
}
