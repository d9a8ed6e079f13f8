/*
 * Holds the form data for registering the reception of vehicles: identifiers of related records,
 * count and mass, flags and an address, checked by data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_PrzyjeciePojazdu_ViewModel
    {
        public string collectingTransferredVehiclesId { get; set; }
        public string kepwCollectingTransferredVehiclesId { get; set; }

        public string collectingReceivedVehicleId { get; set; }
        public string kepwDismantleReceivedVehicleId { get; set; }
        public string kepwCollectingReceivedVehicleId { get; set; }
        public string dismantleReceivedVehicleId { get; set; }

        /// <summary>
        /// This flag and the receipt flags below start as true, so a value that is never set stays
        /// true rather than taking the bool default of false.
        /// </summary>
        public bool receivedFromDismantleStation { get; set; } = true;

        public string kepwId { get; set; }

        [Required(ErrorMessage = "Data przyjęcia nie może być pusta")]
        [DataType(DataType.Text)]
        public DateTime receiveDate { get; set; }

        [Required(ErrorMessage = "Masa pojazdów nie może być pusta")]
        [DataType(DataType.Text)]
        public decimal vehiclesMass { get; set; }

        public int vehiclesCount { get; set; } = 0;

        public string kpoId { get; set; }

        public bool receivedWithKpo { get; set; } = true;
        public bool receivedFromAbroad { get; set; } = true;

        public bool ownerNotRegistered { get; set; } = true;
        /// <summary>
        /// Nullable, so a reception may carry no country at all.
        /// </summary>
        public int? countryId { get; set; }

        [Required(ErrorMessage = "Miejscowość nie może być pusty")]
        [StringLength(100, MinimumLength = 2)]
        public string locality { get; set; }
        [Required(ErrorMessage = "Ulica nie może być pusty")]
        [StringLength(100, MinimumLength = 2)]
        public string street { get; set; }
        [Required(ErrorMessage = "Numer domu nie może być pusty")]
        [StringLength(10, MinimumLength = 1)]
        public string buildingNumber { get; set; }
        [Required(ErrorMessage = "Numer lokalu nie może być pusty")]
        [StringLength(10, MinimumLength = 1)]
        public string localNumber { get; set; }
        /// <summary>
        /// Both checks must pass: the pattern must match the whole value, and the length must be 6
        /// to 10, so a value like 00-000 passes but a bare two-digit value fails on length.
        /// </summary>
        [Required(ErrorMessage = "Kod pocztowy nie może być pusty")]
        [StringLength(10, MinimumLength = 6)]
        [RegularExpression(@"\d{2}(-\d{3})?", ErrorMessage = "Nieprawidłowy kod pocztowy")]
        public string postalCode { get; set; }

        /// <summary>
        /// Required rejects empty strings by default, so despite the zero minimum length at least
        /// one non-whitespace character is needed.
        /// </summary>
        [Required]
        [StringLength(200, MinimumLength = 0)]
        public string additionalInfo { get; set; }
    }
}
