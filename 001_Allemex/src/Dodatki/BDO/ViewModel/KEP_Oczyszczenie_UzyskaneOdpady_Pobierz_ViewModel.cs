/*
 * Plain data holders for a transferred-waste card: a card-level record with vehicle figures, a
 * waste code, mass summaries and two flags with descriptions, plus a nested paged list of
 * KEP_PrzekazanyOdpad_ViewModel items. Neither class has logic, so every value, including the
 * paging flags and the summaries, is only what is assigned to it.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_PrzekazaneOdpady_ViewModel
    {
        public int pageSize { get; set; }

        public int pageNumber { get; set; }

        public int totalPagesNumber { get; set; }

        public int totalResultNumber { get; set; }

        public bool hasPreviousPage { get; set; }

        public bool hasNextPage { get; set; }

        /// <summary>
        /// Nothing checks that the paging numbers and flags agree with this list, and the list may
        /// be null.
        /// </summary>
        public System.Collections.Generic.List<KEP_PrzekazanyOdpad_ViewModel> items { get; set; }
    }

    public class KEP_PrzekazaneOdpady_Odpowiedz_ViewModel
    {
        public decimal initialVehiclesMass { get; set; }

        public decimal initialVehiclesCount { get; set; }

        public string cardNumber { get; set; }

        public string wasteCode { get; set; }

        public int year { get; set; }

        public decimal recycledWasteMassSummary { get; set; }

        public decimal energyRecoveryWasteMassSummary { get; set; }

        public decimal otherThanRecycledWasteMassSummary { get; set; }

        public decimal shreddedWasteMassSummary { get; set; }

        public decimal disposedWasteMassSummary { get; set; }

        public decimal transferredAbroadWasteMassSummary { get; set; }

        /// <summary>
        /// Each flag is paired with a description string, but the class does not require a
        /// description when the flag is true.
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }

        public KEP_PrzekazaneOdpady_ViewModel dismantleTransferredWastes { get; set; }
    }
}
