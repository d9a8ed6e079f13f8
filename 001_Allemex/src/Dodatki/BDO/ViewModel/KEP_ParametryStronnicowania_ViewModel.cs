/*
 * Pairs a KEP record identifier with paging parameters for requesting one page of its data.
 */
using System.ComponentModel.DataAnnotations;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_ParametryStronnicowania_ViewModel
    {
        public string kepwId { get; set; }

        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
    }
}
