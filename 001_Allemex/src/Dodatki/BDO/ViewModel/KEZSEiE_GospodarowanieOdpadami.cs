/*
 * Data shapes for waste the holder manages itself: id-only types, a stock entry, a processed-waste
 * entry, and a response that pairs a list of processed entries with a recycled-mass sum. The
 * response holds the list type, which inherits from BDO_Lista_BaseViewModel and adds the items.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    //PodePrzegladajOkreslonyPrzekazanyOdpad
    public class KEZSEiE_PrzekazanieOdpadu_Id_ViewModel
    {
        public string kezsWasteManagementHandedOverId { get; set; }
    }

    /// <summary>
    /// StanWytworzonychOdpadow
    /// </summary>
    public class KEZSEiE_StanWytworzonychOdpadow_ViewModel
    {
        /// <summary>
        /// These four fields have the same names and types as those of the group entry in the
        /// balance view model.
        /// </summary>
        public string kezsStockWasteMassGroupId { get; set; }
        public int wasteCodeId { get; set; }
        public string kezsEquipmentGroupCardId { get; set; }
        public decimal wasteMass { get; set; }



    }

    public class KEZSEiE_GospodarowanieOdpadami_ViewModel
    {
        public string kezsWasteManagementOnOnesOwnId { get; set; }
        public string kezsEquipmentGroupCardId { get; set; }
        /// <summary>
        /// Kod odpadu
        /// </summary>
        public int wasteCodeId { get; set; }
        public string wasteCode { get; set; }
        /// <summary>
        /// Nullable, unlike wasteCodeId, so an entry can have no process set.
        /// </summary>
        public int? wasteProcessId { get; set; }
        public string wasteProcess { get; set; }


        public string createdByUserId { get; set; }
        public DateTime createdAt { get; set; }
        public decimal recycledWasteMass { get; set; }
        /// <summary>
        /// Defaults to true, so a new entry counts as recycling unless set otherwise.
        /// </summary>
        public bool isRecycling { get; set; } = true;
        public string additionalInformation { get; set; }
        /// <summary>
        /// Nazwa instalacji
        /// </summary>
        public string installationName { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        /// <summary>
        /// Defaults to true, the same as on the balance group entry.
        /// </summary>
        public bool hazardousWasteReclassification { get; set; } = true;
        public string hazardousWasteReclassificationDescription { get; set; }

        public string createdByUser { get; set; }

        /// <summary>
        /// Separate from createdAt; being non-nullable, an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime recycleDate { get; set; }
    }

    public class KEZSEiE_GospodarowanieOdpadami_Id_ViewModel
    {
        public string kezsWasteManagementOnOnesOwnId { get; set; }
    }

    /// <summary>
    /// Odpowiedz dla pyt o GospodarowanieOdpadami.
    /// </summary>
    public class KEZSEiE_GospodarowanieOdpadami_Odpowiedz_ViewModel
    {
        public KEZSEiE_PrzetworzoneOdpady_ViewModel kezsWasteManagementOnOnesOwns { get; set; }
        /// <summary>
        /// Nothing here derives this from the items in the list, so whoever builds the response
        /// must set it.
        /// </summary>
        public decimal recycledWasteMassSum { get; set; }
    }

    /// <summary>
    /// Lista Przetworzonych odpadow.
    /// </summary>
    public class KEZSEiE_PrzetworzoneOdpady_ViewModel : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// Wpisy w Liscie przetworzonych odpadow.
        /// </summary>
        public List<KEZSEiE_GospodarowanieOdpadami_ViewModel> items { get; set; }
    }
}
