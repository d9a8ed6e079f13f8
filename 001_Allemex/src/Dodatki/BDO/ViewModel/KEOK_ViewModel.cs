/*
 * Describes one card and its waste as settable properties. NUMER and KodTerytGmina have no storage
 * of their own: they read and write cardNumber and wasteOriginTerytId, so setting either name
 * changes the other and both always agree. No property checks its value.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEOK_ViewModel
    {
        public string keokId { get; set; }

        /// <summary>The card's number and the TERYT code of the commune its waste comes from, under the names the station's lists use.</summary>
        public string NUMER { get => cardNumber; set => cardNumber = value; }
        public string KodTerytGmina { get => wasteOriginTerytId; set => wasteOriginTerytId = value; }

        public string eupId { get; set; }

        public string cardNumber { get; set; }

        public int year { get; set; }

        public int wasteCodeId { get; set; }

        public string wasteCode { get; set; }

        public string wasteCodeName { get; set; }

        public string wasteOriginTerytId { get; set; }

        /// <summary>
        /// A default auto-property despite the expanded accessors; it starts at 0 until assigned.
        /// </summary>
        public decimal initialWasteMass
        {
            get;
            set;
        }

        public bool isWasteReceive { get; set; }

        public bool isWasteCollecting { get; set; }

        public bool isSalvage { get; set; }

        public bool isNeutralization { get; set; }

        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }

        public string provinceRegionCommune { get; set; }

        /// <summary>
        /// These are only stored flags: nothing in this class blocks deletion or editing, so
        /// callers must check them.
        /// </summary>
        public bool canBeDeleted { get; set; }

        public bool canBeEdited { get; set; }
    }
}
