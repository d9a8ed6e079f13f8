/*
 * Paging parameters that pair a sort order with a page request.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{

    public class ParametryStronnicowania_ViewModel
    {
        public PorzadekSortowania_ViewModel order { get; set; }
        public Strona_ViewModel page { get; set; }

    }
}
