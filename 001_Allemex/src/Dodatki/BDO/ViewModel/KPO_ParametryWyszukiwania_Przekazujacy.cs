/*
 * Has the same shape as the other parameter class but writes a different request: it switches
 * receiver search on, where the other switches carrier search off.
 */
using System;
using RestSharp;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Klasa zawiera parametry wyszukiwania KPO Przekazującego.
    /// </summary>
    public class KPO_ParametryWyszukiwania_Przekazujacy
    {
        public int PageSize { get; set; }
        public string CardNumber { get; set; }
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
        public Boolean IsUsed { get; set; } = true;
        public int Year { get; set; }
        private DateTime receiveConfirmationTime;
        public DateTime ReceiveConfirmationTime { get { return receiveConfirmationTime; } set { receiveConfirmationTime = value; } }

        /// <summary>
        /// Writes page size 50, page 1, receiver search and the transport-date range on, sender
        /// search and the confirmation-date range off, plus Year; CardNumber, IsUsed and
        /// ReceiveConfirmationTime are not read here.
        /// </summary>
        public void DodajParametry(IRestRequest zapytanie)
        {
            zapytanie.AddParameter("paginationParameters.pageSize", 50);
            zapytanie.AddParameter("paginationParameters.pageNumber", 1);
            zapytanie.AddParameter("searchInReceivers", true);
            zapytanie.AddParameter("transportDateRange", true);
            zapytanie.AddParameter("searchInSenders", false);
            zapytanie.AddParameter("receiveConfirmationDateRange", false);
            zapytanie.AddParameter("year", Year);
        }
    }
}
