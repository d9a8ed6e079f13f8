/*
 * Holds one page of KEO_ViewModel items together with the paging counts and flags that place that
 * page within the whole result set.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_Odpowiedz_ViewModel
    {
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }
        public bool hasPreviousPage { get; set; }
        public bool hasNextPage { get; set; }
        public List<KEO_ViewModel> items { get; set; }
    }
}
