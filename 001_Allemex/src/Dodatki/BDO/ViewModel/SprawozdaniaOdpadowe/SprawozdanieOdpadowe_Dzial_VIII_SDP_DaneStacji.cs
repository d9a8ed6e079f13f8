/*
 * Plain data holder for one dismantling station in section VIII: its vehicles, the total masses of
 * vehicles and end-of-life vehicles, completed and incomplete vehicle counts, and the assigned
 * place of business with its name, identification number and address.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_DaneStacji
    {
        public SprawozdanieOdpadowe_Dzial_VIII_SDP_Pojazdy vehicles { get; set; }
        public decimal totalMassOfVehicles { get; set; }
        public decimal totalMassOfEndOfLifeVehicles { get; set; }
        /// <summary>
        /// Both counts start at zero, the same as an unset int.
        /// </summary>
        public int totalCompletedVehiclesNumber { get; set; } = 0;
        public int totalInCompletedVehiclesNumber { get; set; } = 0;
        public string woSection8T1DismantlingStationInformationId { get; set; }
        public string woSection1T1AssignedEupId { get; set; }
        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string eupAddress { get; set; }
        public DateTime createdAt { get; set; }
    }
}
