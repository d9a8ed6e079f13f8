/*
 * Holds one record as plain settable properties, with no logic, validation or defaults beyond the
 * language's own.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_KartaPrzejmujacego_ViewModel
    {
        public string kpokId { get; set; }

        public string cardNumber { get; set; }

        public string nip { get; set; }

        public string identificationNumber { get; set; }

        public string nameOrFirstNameAndLastName { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so a record that never sets it reads as
        /// DateTime.MinValue, as lastModifiedAt does.
        /// </summary>
        public DateTime receiveConfirmationTime { get; set; }

        public string addressHtml { get; set; }

        public string terytPk { get; set; }

        public string buildingNumber { get; set; }

        public string localNumber { get; set; }

        public string postalCode { get; set; }

        /// <summary>
        /// Like the other bool properties here, this is false until set.
        /// </summary>
        public bool hasNoBuildingNumber { get; set; }

        public bool foreignCompany { get; set; }

        /// <summary>
        /// Only this numeric property is nullable, so an absent value is null rather than zero.
        /// </summary>
        public int? countryId { get; set; }

        public string countryName { get; set; }

        public string locality { get; set; }

        public string street { get; set; }

        public decimal wasteMass { get; set; }

        public string wasteCode { get; set; }

        public string wasteCodeDescription { get; set; }

        public int totalRows { get; set; }

        public bool isUsed { get; set; }

        public DateTime lastModifiedAt { get; set; }

        public string communeId { get; set; }
    }
}
