/*
 * Gathers the criteria for a KPOK search as plain settable properties, grouped into paging, the
 * sides to search in, and per-tab filters. The class has no logic or validation: any string may be
 * null, and nullable dates may stay unset.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_ParametryWyszukiwania
    {
        #region parametry stronnicowani
        /// <summary>
        /// Paging settings come from a separate view model object, which stays null until it is
        /// assigned.
        /// </summary>
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
        #endregion

        #region ustawienia globalne - strony wyszukiwania
        /// <summary>
        /// These three flags are independent booleans, so any combination, including all false, can
        /// be set.
        /// </summary>
        public bool searchInCarriers { get; set; }

        public bool searchInReceivers { get; set; }

        public bool searchInSenders { get; set; }
        #endregion

        #region ustawienia szczegółowe dla strony "Przewoźnik"
        public string name { get; set; }

        public string locality { get; set; }

        public string street { get; set; }

        public string nip { get; set; }

        public string identificationNumber { get; set; }

        public string wasteCodeAndDescription { get; set; }
        #endregion

        #region ustawienia szczegółowe dla strony "Karty przekazania"
        public string cardNumber { get; set; }

        public string cardStatusCodeNames { get; set; }

        public string communeName { get; set; }

        public string communeArea { get; set; }

        public string cardSubtype { get; set; }

        public DateTime? transportTime { get; set; }

        public DateTime? receiveConfirmationTime { get; set; }

        public string senderFirstNameAndLastName { get; set; }

        public string receiverFirstNameAndLastName { get; set; }

        public string vehicleRegNumber { get; set; }

        /// <summary>
        /// This flag sits next to transportTime and the From/To pair, but nothing here links them,
        /// so the caller decides which of them applies.
        /// </summary>
        public bool transportDateRange { get; set; }

        public DateTime? transportDateFrom { get; set; }

        public DateTime? transportDateTo { get; set; }

        public bool receiveConfirmationDateRange { get; set; }

        public DateTime? receiveConfirmationDateFrom { get; set; }

        public DateTime? receiveConfirmationDateTo { get; set; }
        #endregion

        #region ustawienia szczegółowe dla strony "KPO"
        /// <summary>
        /// This is a non-nullable int, so an unset year reads as 0 rather than null.
        /// </summary>
        public int year { get; set; }
        #endregion
    }
}
