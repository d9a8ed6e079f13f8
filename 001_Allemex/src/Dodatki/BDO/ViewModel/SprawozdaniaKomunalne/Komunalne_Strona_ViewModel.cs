/*
 * Holds paging figures and previous/next flags exactly as set; nothing here works out one value
 * from another or checks them.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Strona_ViewModel
    {
        public int pageSize { get; set; }

        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }

        public bool hasPreviousPage { get; set; }

        public bool hasNextPage { get; set; }

    }
}
