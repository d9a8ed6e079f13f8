/*
 * Shapes the JSON of a paged list of offices: each office carries id, name, NIP, address and
 * department, a page holds them in items, and the response wraps the page under paginatedPage.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Urzad_ViewModel
    {
        public string id { get; set; }
        public string officeName { get; set; }
        public string nip { get; set; }
        public string address { get; set; }
        public string department { get; set; }
    }

    /// <summary>
    /// Takes its paging fields from Komunalne_Strona_ViewModel and adds only the items list.
    /// </summary>
    public class Komunalne_ListaUrzedow_ViewModel : Komunalne_Strona_ViewModel
    {
        public List<Komunalne_Urzad_ViewModel> items { get; set; }
    }

    public class Komunalne_ListaUrzedow_Odpowiedz
    {
        public Komunalne_ListaUrzedow_ViewModel paginatedPage { get; set; }
    }
}
