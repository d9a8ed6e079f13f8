/*
 * Paged wrapper for KEP_WytworzonaCzesc_ViewModel items, with the same paging fields as
 * KEP_PrzekazaneOdpady_ViewModel and nothing keeping them consistent with items.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_WytworzoneCzesci_ViewModel
    {
        public int pageSize { get; set; }

        public int pageNumber { get; set; }

        public int totalPagesNumber { get; set; }

        public int totalResultNumber { get; set; }

        public bool hasPreviousPage { get; set; }

        public bool hasNextPage { get; set; }

        public System.Collections.Generic.List<KEP_WytworzonaCzesc_ViewModel> items { get; set; }
    }
}
