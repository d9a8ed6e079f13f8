/*
 * Carries search settings and writes them onto a RestSharp request as parameters. Apart from Year,
 * every value it adds is a fixed constant.
 */
using System;
using RestSharp;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Klasa zawiera parametry wyszukiwania KPO Przejmującego.
    /// </summary>
    public class KPO_ParametryWyszukiwania_Przejmujacy
    {
        public int PageSize { get; set; }
        public string CardNumber { get; set; }
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
        public Boolean IsUsed { get; set; } = true;
        public int Year { get; set; }
        private DateTime receiveConfirmationTime;
        public DateTime ReceiveConfirmationTime { get { return receiveConfirmationTime; } set { receiveConfirmationTime = value; } }

        /// <summary>
        /// Adds seven parameters: page size 50 and page 1 whatever PageSize or paginationParameters
        /// hold; carrier search, sender search and the confirmation-date range off; the
        /// transport-date range on; and Year, which is sent as 0 when never set.
        /// </summary>
        public void DodajParametry(IRestRequest zapytanie)
        {
            zapytanie.AddParameter("paginationParameters.pageSize", 50);
            zapytanie.AddParameter("paginationParameters.pageNumber", 1);
            zapytanie.AddParameter("searchInCarriers", false);
            zapytanie.AddParameter("transportDateRange", true);
            zapytanie.AddParameter("searchInSenders", false);
            zapytanie.AddParameter("receiveConfirmationDateRange", false);
            zapytanie.AddParameter("year", Year);
        }
    }
}
