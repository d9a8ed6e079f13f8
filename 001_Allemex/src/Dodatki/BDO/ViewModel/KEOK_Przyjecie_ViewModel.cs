/*
 * Carries one waste-receipt record as plain settable properties with no validation, so strings may
 * stay null and receiveDate defaults to DateTime.MinValue until assigned.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEOK_Przyjecie_ViewModel
    {
        public string keokId { get; set; }

        public string kpokId { get; set; }

        public string kpoId { get; set; }

        public string kpokCardNumber { get; set; }

        public string kpoCardNumber { get; set; }

        public string keokReceivedId { get; set; }

        public bool receivedWithKpok { get; set; }

        /// <summary>
        /// Held as decimal, so mass values keep exact decimal digits instead of binary
        /// floating-point rounding.
        /// </summary>
        public decimal receivedWasteMass { get; set; }

        public DateTime receiveDate { get; set; }

        public string additionalInfo { get; set; }

        public string installationName { get; set; }

        public string createdByUser { get; set; }

        public string collectionWay { get; set; }
    }
}
