using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Klasa reprezentuje odpowiedź serwera żądania listy kart przekazania odpadów.
    /// </summary>
    public class KPO_Odpowiedz_ViewModel
    {
        /// <summary>
        /// Filled from the server reply. It holds the page size the server used, which the requests
        /// above always set to 50.
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// Numer aktualnej strony wyników wyszukiwania.
        /// </summary>  
        public int pageNumber { get; set; }

        /// <summary>
        /// Całkowita liczba stron wyników wyszukiwania.
        /// </summary>  
        public int totalPagesNumber { get; set; }

        /// <summary>
        /// Całkowita liczba wyników wyszukiwania.
        /// </summary>  
        public int totalResultNumber { get; set; }

        /// <summary>
        /// Czy jest poprzednia strona wyników wyszukiwania.
        /// </summary>  
        public Boolean hasPreviousPage { get; set; }

        /// <summary>
        /// Czy jest dostęna następna strawa wyników wyszukiwania.
        /// </summary>  
        public Boolean hasNextPage { get; set; }

        /// <summary>
        /// Lista kart przekazania odpadów wyników wyszukiwania.
        /// </summary>  
        public List<KPO_ViewModel> items { get; set; }
    }
}
