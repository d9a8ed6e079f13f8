/*
 * Describes one page of KEP records returned by a paged query: the items plus the paging figures,
 * each checked by data-annotation validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_Odpowiedz_ViewModel
    {
        /// <summary>
        /// Pages smaller than five entries fail validation, so a pageSize of 4 is rejected while 5
        /// passes.
        /// </summary>
        [Required(ErrorMessage = "Nie określono wielkości strony")]
        [Range(5, int.MaxValue, ErrorMessage = "Nieprawidłowa wielkość strony")]
        public int pageSize { get; set; }

        /// <summary>
        /// Page numbers start at 1, so 0 is rejected.
        /// </summary>
        [Required(ErrorMessage = "Nie określono numeru strony")]
        [Range(1, int.MaxValue, ErrorMessage = "Nieprawidłowy numer strony")]
        public int pageNumber { get; set; }

        /// <summary>
        /// Zero is allowed here and for the record total, so an empty result still validates.
        /// </summary>
        [Required(ErrorMessage = "Nie określono całkowitej liczby stron")]
        [Range(0, int.MaxValue, ErrorMessage = "Nieprawidłowa liczba stron")]
        public int totalPagesNumber { get; set; }

        [Required(ErrorMessage = "Nie określono całkowitej liczby rekordów")]
        [Range(0, int.MaxValue, ErrorMessage = "Nieprawidłowa liczba rekordów")]
        public int totalResultNumber { get; set; }

        [Required(ErrorMessage = "Nie określono możliowści wyświetlenia poprzedniej strony")]
        public bool hasPreviousPage { get; set; }

        [Required(ErrorMessage = "Nie określono możliowści wyświetlenia następnej strony")]
        public bool hasNextPage { get; set; }

        /// <summary>
        /// Required fails only on a null list; an empty list passes.
        /// </summary>
        [Required(ErrorMessage = "Nie określono zawartości odpowiedzi")]
        [DataType(DataType.Text)]
        public List<KEP_ViewModel> items { get; set; }
    }
}
