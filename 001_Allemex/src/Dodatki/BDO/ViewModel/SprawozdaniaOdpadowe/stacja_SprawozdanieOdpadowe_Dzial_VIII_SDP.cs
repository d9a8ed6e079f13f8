using System.Collections.Generic;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// Wycofanie pojazdów
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe
    {
        /*
        Lp.
        Kod odpadu(6 cyfr)
        Czy odpad z poz. 2 to odpad niebezpieczny? <=> isExCode = true
        Liczba ton odpadów zużytych pojazdów, które zostały poddane przetworzeniu(masa wejściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały poddane procesom odzysku energii(masa wejściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały poddane procesom innych niż recykling(masa wejściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały poddane neutralizacji(masa wejściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały przekazane do procesu przetworzenia(masa wyjściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały przekazane do procesu odzysku energii(masa wyjściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały przekazane do procesu innych niż recykling(masa wyjściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały przekazane do procesu rozdrobnienia(masa wyjściowa)
        Liczba ton odpadów zużytych pojazdów, które zostały przekazane do procesu neutralizacji(masa wyjściowa)
        */

        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingnId { get; set; }

        /// <summary>
        /// Holds nearly the same name as the property above, spelled without the extra "n"; both
        /// are kept as separate values and neither stands in for the other.
        /// </summary>
        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingId { get; set; }

        public string woSection8T1DismantlingStationInformationId { get; set; }

        /// <summary>
        /// Zero means no waste code has been picked yet.
        /// </summary>
        public int wasteCodeId { get; set; } = 0;

        /// <summary>
        /// Starts as true, so a new row counts as hazardous waste until a caller sets it to false.
        /// </summary>
        public bool isExCode { get; set; } = true;

        public string exCode { get; set; }

        /// <summary>
        /// Also starts as true, unlike most fields here, which start at zero or null.
        /// </summary>
        public bool changedHazardousWastesToOtherType { get; set; } = true;

        public string otherWasteKind { get; set; }

        #region Masa wejściowa
        public decimal massCreatedFromDismantledVehicles { get; set; }

        public decimal massSubjectedToRecycling { get; set; }

        public decimal massSubjectedToEnergyRecovery { get; set; }

        public decimal  massSubjectedToOtherThanRecyclingProcesses { get; set; }

        public decimal massSubjectedToNeutralization { get; set; }
        #endregion

        #region Masa wyjściowa
        public decimal massForwardedForRecycling { get; set; }

        public decimal massForwardedForEnergyRecovery { get; set; }

        public decimal massForwardedForOtherThanRecyclingProcesses { get; set; }

        public decimal massForwardedForShredding { get; set; }

        public decimal massForwardedForNeutralization { get; set; }
        #endregion

    }

    /// <summary>
    /// Carries only the three identifiers of a row in the domestic transfer table, without its
    /// masses.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe_Id
    {
        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingId { get; set; }

        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingnId { get; set; }

        public string woSection8T1DismantlingStationInformationId { get; set; }
    }
    
    /// <summary>
    /// Osiągnięty poziom
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_OsiagnietyPoziom
    {
        public string woSection8T1DismantlingStationInformationId { get; set; }

        /// <summary>
        /// Stored as set by the caller, with no range check on these levels or on the fee.
        /// </summary>
        public decimal reachedPoRecoveryLevel { get; set; }

        public decimal reachedPrRecyclingLevel { get; set; }

        /// <summary>
        /// This is an int here, while the matching property in the info class is a decimal, so a
        /// fee copied from there loses its fraction.
        /// </summary>
        public int amountFeeDueForNotReachedRecoveryAndRecyclingLevel { get; set; }

    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_OsiagnietyPoziom_Info
    {
        public string woSection8T1ReachedRecoveryAndRecyclingLevelInDismantlingStationId { get; set; }

        public string woSection8T1DismantlingStationInformationId { get; set; }

        public decimal reachedPoRecoveryLevel { get; set; }

        public decimal reachedPrRecyclingLevel { get; set; }

        public decimal amountFeeDueForNotReachedRecoveryAndRecyclingLevel { get; set; }

        public decimal totalVehiclesMass { get; set; }
        public decimal totalEndOfLifeVehiclesMass { get; set; }
        /// <summary>
        /// Stored, not computed, so it stays correct only if the caller sets it from the two totals
        /// above. For example, 1200.5 minus 1100.25 gives 100.25.
        /// </summary>
        public decimal differenceBetweenTotalVehiclesMassAndTotalEndOfLifeVehiclesMass { get; set; }

        public decimal totalEquipmentAndPartsIntendedForReuseMass { get; set; }
        public decimal totalWasteMassSubjectedToRecycling { get; set; }
        public decimal totalWasteMassSubjectedToRecovery { get; set; }
        public decimal totalWasteMassSubjectedToNeutralization { get; set; }


    }

    /// <summary>
    /// Adds the vehicle list to the base list view model; items is null until it is assigned.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Pojazdy : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_VIII_SDP_Pojazd> items { get; set; }
    }
}
