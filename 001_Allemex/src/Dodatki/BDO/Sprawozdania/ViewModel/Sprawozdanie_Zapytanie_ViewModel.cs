/*
 * Holds the parameters of a report query: the report Year, a paging-parameters object, and a
 * client identifier and secret.
 */
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.Sprawozdania.ViewModel
{
    public class Sprawozdanie_Zapytanie_ViewModel
    {
        public int Year { get; set; }
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }
}
