/*
 * Carries the data for starting a KPO transport, with no logic.
 */
using System;


namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPO_RozpoczecieTransportu_ViewModel
    {
        public string kpoId { get; set; }
        public string vehicleRegNumber { get; set; }
        /// <summary>
        /// The time is a string, kept apart from the DateTime date.
        /// </summary>
        public string realTransportTime { get; set; }
        public DateTime realTransportDate { get; set; }
    }
}
