using Refit;
using System.Collections.Generic;


namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One page of received end-of-life vehicles from the registry; the paging fields describe this
    /// page only. Property names stay lowercase because they must match the registry's JSON field
    /// names for binding.
    /// </summary>
    public class KEP_PrzyjetePojazdy_ViewModel
    {
        private int _pageSize;
        private int _pageNumber;
        private int _totalPagesNumber;
        private int _totalResultNumber;
        private bool _hasPreviousPage;
        private bool _hasNextPage;
        /// <summary>
        /// Never initialised here, so items stays null until a deserialiser or caller assigns it;
        /// an empty page may therefore hold null rather than an empty list.
        /// </summary>
        private List<KEP_PrzyjetyPojazd_ViewModel> _items;
        /// <summary>
        /// Rozmiar strony
        /// </summary>
        public int pageSize { get => _pageSize; set => _pageSize = value; }
        /// <summary>
        /// Numer strony
        /// </summary>
        public int pageNumber { get => _pageNumber; set => _pageNumber = value; }
        /// <summary>
        /// Liczba stron
        /// </summary>
        public int totalPagesNumber { get => _totalPagesNumber; set => _totalPagesNumber = value; }
        /// <summary>
        /// Liczba wyników
        /// </summary>
        public int totalResultNumber { get => _totalResultNumber; set => _totalResultNumber = value; }
        /// <summary>
        /// Czy jest poprzednia strona
        /// </summary>
        public bool hasPreviousPage { get => _hasPreviousPage; set => _hasPreviousPage = value; }
        /// <summary>
        /// Czy jest następna strona
        /// </summary>
        public bool hasNextPage { get => _hasNextPage; set => _hasNextPage = value; }
        /// <summary>
        /// Lista przyjętych pojazdów
        /// </summary>
        public List<KEP_PrzyjetyPojazd_ViewModel> items { get => _items; set => _items = value; }
    }
}
