/*
 * Describes one generated-waste entry with string and integer identifiers, nullable ids and flags,
 * and two masses. The masses are rounded to three decimal places every time they are set, so any
 * JSON built from an instance carries at most three decimals for them.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony
    {
        public string thermalWasteTreatmentId { get; set; }
        public string managementGeneratedWasteId { get; set; }

        #region used but assigned from WO section Section06T1_ManagementGeneratedWasteId
        /// <summary>
        /// Used along with "thermalWasteTreatmentId"
        /// Assigned from WO Section06T1_ManagementGeneratedWasteId
        /// </summary>
        public string woSection6T1ManagementGeneratedWasteId { get; set; }
        #endregion
        #region Assigned from WO section WasteListWithLimitValue
        public int wasteCodeId { get; set; }
        #endregion
        #region Assigned from WasteCode
        public bool? wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public bool? hazardousWasteReclassification { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        /// <summary>
        /// Defaults to true, unlike the nullable flags above, so a new instance has this flag set
        /// until it is cleared.
        /// </summary>
        public bool isFromMunicipalWaste { get; set; } = true;
        #endregion
        public int? wasteProcessId { get; set; }
        public int? waysOfManagementWithWasteRecoveringOrDisposalProcessId { get; set; }
        public int? WaysOfManagementWithWasteRecoveringOrDisposalWasteProcessId { get; set; }

        #region Assinged from ReportingPeriodGeneratedTotal_ViewModel
        /// <summary>
        /// Both backing fields are kept out of JSON, so only the rounded public properties are
        /// serialized.
        /// </summary>
        [JsonIgnore]
        private decimal _wasteMassInMgUnit;
        [JsonIgnore]
        private decimal _dryWasteMassInMgUnit;
        public decimal wasteMassInMgUnit
        {
            get { return _wasteMassInMgUnit; }
            set 
            {
                // AwayFromZero moves a midpoint outward: 1.2345 becomes 1.235 and -1.2345 becomes
                // -1.235, where default banker's rounding would give 1.234.
                _wasteMassInMgUnit = Math.Round(value, 3, MidpointRounding.AwayFromZero); 
            }
        }
        public decimal dryWasteMassInMgUnit  
        {
            get { return _dryWasteMassInMgUnit; }
            set 
            {
                // Uses the same three-place rule as the wet mass, so 0.0005 is stored as 0.001.
                _dryWasteMassInMgUnit = Math.Round(value, 3, MidpointRounding.AwayFromZero);
            }
        }
        #endregion
    }
}
