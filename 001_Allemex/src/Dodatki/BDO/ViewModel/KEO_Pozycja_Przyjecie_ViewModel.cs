/*
 * Plain property bag for one collected entry. It holds its ids and the KPO/KPOK links, the
 * collection date and mass, source flags, an address split into parts, the installation and
 * creator. One computed card number picks whichever card is present.
 */
using System;

#nullable enable
namespace Allemex.Dodatki.BDO.ViewModel
{
  public class KEO_Pozycja_Przyjecie_ViewModel
  {
    public string keoCollectedId { get; set; }

    public string keoId { get; set; }

    public string kpoId { get; set; }

    public string kpokId { get; set; }

    public DateTime collectedDate { get; set; }

    public Decimal collectedMass { get; set; }

    public bool isEntryBasedOnKpo { get; set; }

    public bool isImportToRp { get; set; }

    public bool isEquipmentOwnerExemptFromRecord { get; set; }

    /// <summary>
    /// Nullable, so an entry may have no country id.
    /// </summary>
    public int? countryId { get; set; }

    public string locality { get; set; }

    public string street { get; set; }

    public string buildingNumber { get; set; }

    public string localNumber { get; set; }

    public string postalCode { get; set; }

    public string additionalInfo { get; set; }

    public string installationName { get; set; }

    public string createdByUser { get; set; }

    public string kpoCardNumber { get; set; }

    public string kpokCardNumber { get; set; }

    public string collectionWay { get; set; }

    /// <summary>
    /// Read-only; returns kpoCardNumber unless it is null, otherwise kpokCardNumber. For example,
    /// (null, "K1") gives "K1", and both null gives null.
    /// </summary>
    public string NumerKarty => this.kpoCardNumber ?? this.kpokCardNumber;
  }
}
