/*
 * Holds one page of KPOK results with its paging counters; the class only stores values, so
 * nothing keeps the counters consistent with each other or with items.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Odpowiedz_ViewModel
    {
        #region parametry paginacji
        public int pageSize { get; set; }

        public int pageNumber { get; set; }

        public int totalPagesNumber { get; set; }

        public int totalResultNumber { get; set; }

        public bool hasPreviousPage { get; set; }

        public bool hasNextPage { get; set; }
        #endregion

        public List<KPOK_ViewModel> items { get; set; }
    }
}
