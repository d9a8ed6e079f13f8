/*
 * Plain settable properties: an identifier, a waste code number, a mass and two flag-description
 * pairs.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Korekta_ViewModel
    {
        public string kpokId { get; set; }

        public int wasteCodeId { get; set; }

        public decimal wasteMass { get; set; }

        /// <summary>
        /// Nothing links each flag to the description string that follows it.
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }
    }
}
