/*
 * Holds the search criteria for waste transfer cards as a plain settable object with no logic of
 * its own. The three search-in flags and both date-range switches start as true, while every text,
 * date and year filter starts null until set.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Klasa reprezentuje parametry wyszukiwania kart przekazania odpadów.
    /// </summary>
    public class KPO_ParametryWyszukiwania
    {
        /// <summary>
        /// Paging settings sit in a nested object that stays null unless it is assigned.
        /// </summary>
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
        public Boolean searchInCarriers { get; set; } = true;
        public Boolean searchInSenders { get; set; } = true;
        public Boolean searchInReceivers { get; set; } = true;
        public string name { get; set; }
        public string locality { get; set; }
        public string street { get; set; }
        public string nip { get; set; }
        public string identificationNumber { get; set; }
        public string wasteCodeAndDescription { get; set; }
        public string cardNumber { get; set; }
        public string cardStatusCodeNames { get; set; }
        public string senderFirstNameAndLastName { get; set; }
        public string receiverFirstNameAndLastName { get; set; }
        public string vehicleRegNumber { get; set; }
        /// <summary>
        /// Defaults to true like the flags above, so a new instance has this range switch on even
        /// when both dates are left null.
        /// </summary>
        public Boolean transportDateRange { get; set; } = true;
        public DateTime? transportDateFrom { get; set; }
        public DateTime? transportDateTo { get; set; }
        public Boolean receiveConfirmationDateRange { get; set; } = true;
        public DateTime? receiveConfirmationDateFrom { get; set; }
        public DateTime? receiveConfirmationDateTo { get; set; }
        public int? year { get; set; }
    }
}
