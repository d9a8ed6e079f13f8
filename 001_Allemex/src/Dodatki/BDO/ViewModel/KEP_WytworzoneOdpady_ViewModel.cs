using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One page of produced-waste rows. The paging values are only carried here and none is
    /// computed from the others, so totalPagesNumber, hasNextPage and items.Count must come
    /// consistent from the source.
    /// </summary>
    public class KEP_WytworzoneOdpady_ViewModel
    {
        /// <summary>
        /// Ilość elementów na jednej stronie
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// Numer strony
        /// </summary>
        public int pageNumber { get; set; }

        /// <summary>
        /// Ilość stron
        /// </summary>
        public int totalPagesNumber { get; set; }

        /// <summary>
        /// Liczba elementów 
        /// </summary>
        public int totalResultNumber { get; set; }

        /// <summary>
        /// Czy istnieje poprzednia strona
        /// </summary>
        public bool hasPreviousPage { get; set; }

        /// <summary>
        /// Czy istnieje następna strona
        /// </summary>
        public bool hasNextPage { get; set; }

        /// <summary>
        /// Pozycje
        /// </summary>
        public List<KEP_WytworzonyOdpad_ViewModel> items { get; set; }
    }
}
