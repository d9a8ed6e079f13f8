/*
 * Shapes for a response holding one page of office entries: the outer object wraps the page, which
 * carries size, number, totals, previous and next flags, and its items.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.Slowniki
{
    public class SprSlownik_Urzad_Odpowiedz_ViewModel
    {
        public SprProduktowe_Urzad_ParametryStronnicowania paginatedPage { get; set; }
    }

    public class SprProduktowe_Urzad_ParametryStronnicowania
    {
        /// <summary>
        /// The empty constructor leaves every property at its default, so the counts start at zero,
        /// the flags at false and items at null.
        /// </summary>
        public SprProduktowe_Urzad_ParametryStronnicowania()
        {
        }

        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }
        public bool hasPreviousPage { get; set; }
        public bool hasNextPage { get; set; }
        public List<SprSlownik_Urzad_ViewModel> items { get; set; }
    }

}
