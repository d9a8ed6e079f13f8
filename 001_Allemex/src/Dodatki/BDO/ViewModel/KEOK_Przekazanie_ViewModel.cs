/*
 * Holds one transfer record as plain auto-properties: dates, related card ids and numbers, three
 * decimal masses, a destination address, and flags for process and transport kind.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEOK_Przekazanie_ViewModel
	{
		public string keokTransferredId { get; set; }

		public DateTime transferDate { get; set; }

		public DateTime transportDate { get; set; }

		/// <summary>
		/// Unlike the two dates above, this can stay null; an unset DateTime holds
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? wasteCollectionDate { get; set; }

		public string keokId { get; set; }

		public string kpokId { get; set; }

		public string kpoId { get; set; }

		public string kpokCardNumber { get; set; }

		public string kpoCardNumber { get; set; }

		public string additionalInfo { get; set; }

		public decimal receivedWasteMass { get; set; }

		public decimal wasteMass { get; set; }

		public decimal transferredWasteMass { get; set; }

		public string createdByUser { get; set; }

		public string transferWay { get; set; }

		/// <summary>
		/// Nullable, so "not set" differs from false, unlike transferAbroad below.
		/// </summary>
		public bool? transferToNaturalPersons { get; set; }

		/// <summary>
		/// Starts true on each new instance, so leaving it out keeps it true rather than false; the
		/// same holds for processR, processD and the is* flags below.
		/// </summary>
		public bool transferAbroad { get; set; } = true;


		public int? countryId { get; set; }

		public string locality { get; set; }

		public string countryName { get; set; }

		public bool processR { get; set; } = true;


		public bool processD { get; set; } = true;


		public int? wasteProcessId { get; set; }

		public string street { get; set; }

		public string buildingNumber { get; set; }

		public string localNumber { get; set; }

		public string postalCode { get; set; }

		public bool isRecycle { get; set; } = true;


		public bool isRoadTransport { get; set; } = true;


		public bool isRailwayTransport { get; set; } = true;


		public bool isMaritimeTransport { get; set; } = true;


		public bool isAirTransport { get; set; } = true;


		public bool isInlandWaterTransport { get; set; } = true;

	}
}
