/*
 * Holds one page of activity-place results: paging counters plus the items list, which stays null
 * unless assigned.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class MiejscaDzialalnosci_Odpowiedz_ViewModel
    {
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }
        /// <summary>
        /// The flags are stored as given, not computed from pageNumber.
        /// </summary>
        public bool hasPreviousPage { get; set; }
        public bool hasNextPage { get; set; }
        public List<MiejsceDzialalnosci_ViewModel> items { get; set; }
    }
}
