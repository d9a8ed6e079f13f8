/*
 * Pairs a keokId with paging parameters as a filter object.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEOK_FiltrPozycji_ViewModel
	{
		public string keokId { get; set; }

		public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
	}
}
