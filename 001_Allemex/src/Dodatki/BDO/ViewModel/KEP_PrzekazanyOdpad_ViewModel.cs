/*
 * A flat record of string, number, flag and date properties with no behaviour or validation. Any
 * caller can set or read the values in any order, and nothing keeps related values, such as the
 * flags and their descriptions, in step with each other.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel;

public class KEP_PrzekazanyOdpad_ViewModel
{
	public string kepwId { get; set; }

	public string dismantleTransferredWasteId { get; set; }

	public string kepwDismantleTransferredWasteId { get; set; }

	/// <summary>
	/// Unlike the string ids above, this id is a non-nullable int, so an unset value reads as 0,
	/// not null.
	/// </summary>
	public int wasteCodeId { get; set; }

	public string wasteCode { get; set; }

	public string kpoId { get; set; }

	public string kpoCardNumber { get; set; }

	/// <summary>
	/// The mass fields are decimal and default to 0, so a zero mass can't be told apart from an
	/// unset one.
	/// </summary>
	public decimal recycledWasteMass { get; set; }

	public decimal energyRecoveryWasteMass { get; set; }

	public decimal otherThanRecycledWasteMass { get; set; }

	public decimal shreddedWasteMass { get; set; }

	public decimal disposedWasteMass { get; set; }

	public string additionalInfo { get; set; }

	public bool transferredAbroad { get; set; }

	public bool transferredAbroadRecycled { get; set; }

	public decimal transferredAbroadWasteMass { get; set; }

	/// <summary>
	/// Nullable, unlike createdAt, so it can be left unset.
	/// </summary>
	public DateTime? transferredAbroadTransferDate { get; set; }

	public int? transferredAbroadWasteProcessId { get; set; }

	public int? countryId { get; set; }

	public string locality { get; set; }

	public string street { get; set; }

	public string buildingNumber { get; set; }

	public string localNumber { get; set; }

	public string postalCode { get; set; }

	public bool isRoadTransport { get; set; }

	public bool isRailwayTransport { get; set; }

	public bool isMaritimeTransport { get; set; }

	public bool isAirTransport { get; set; }

	public bool isInlandWaterTransport { get; set; }

	public bool wasteCodeExtended { get; set; }

	public string wasteCodeExtendedDescription { get; set; }

	public bool hazardousWasteReclassification { get; set; }

	public string hazardousWasteReclassificationDescription { get; set; }

	public decimal wasteMassFromKpo { get; set; }

	/// <summary>
	/// Non-nullable, so an unset value reads as DateTime.MinValue.
	/// </summary>
	public DateTime createdAt { get; set; }

	public string createdByUser { get; set; }

	public DateTime? receiveConfirmationDate { get; set; }

	public DateTime? receiveConfirmationTimeFromKpo { get; set; }
}
