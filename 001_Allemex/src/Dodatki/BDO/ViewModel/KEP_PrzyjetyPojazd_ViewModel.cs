using Refit;
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One received-vehicle entry in a page. Property names match the registry's JSON fields, so
    /// renaming one breaks binding unless a serialiser attribute maps it.
    /// </summary>
    public class KEP_PrzyjetyPojazd_ViewModel
    {
        private string _dismantleReceivedVehicleId;
        /// <summary>
        /// A DateTime defaults to DateTime.MinValue, so a missing date in the response shows up as
        /// that value and not as null.
        /// </summary>
        private DateTime _receiveDate;
        private string _kpoCardNumber;
        private bool _receivedWithKpo;
        private bool _receivedFromAbroad;
        private bool _ownerNotRegistered;
        private bool _receivedFromDismantleStation;
        /// <summary>
        /// This is a decimal, so masses keep exact fractional digits; an absent value reads as
        /// zero, not as unknown.
        /// </summary>
        private decimal _vehiclesMass;
        /// <summary>
        /// Mass and count are kept per entry, so one record can stand for several vehicles, for
        /// example a count of 3 with their combined mass.
        /// </summary>
        private int _vehiclesCount;
        private string _createdByUser;

        /// <summary>
        /// Identyfikator pojazdu przyjętego do stacji demontażu
        /// </summary>
        public string dismantleReceivedVehicleId { get => _dismantleReceivedVehicleId; set => _dismantleReceivedVehicleId = value; }
        /// <summary>
        /// Data przyjęcia pojazdu
        /// </summary>
        public DateTime receiveDate { get => _receiveDate; set => _receiveDate = value; }
        /// <summary>
        /// Numer karty KPO pojazdu z KPO
        /// </summary>
        public string kpoCardNumber { get => _kpoCardNumber; set => _kpoCardNumber = value; }
        /// <summary>
        /// Czy ELV został przyjęty w ramach realizacji obowiązku gospodarowania pojazdami wycofanymi z eksploatacji
        /// </summary>
        public bool receivedWithKpo { get => _receivedWithKpo; set => _receivedWithKpo = value; }
        /// <summary>
        /// Czy ELV został przyjęty z zagranicy lub z połączonej sprzedaży eksportowej
        /// </summary>
        public bool receivedFromAbroad { get => _receivedFromAbroad; set => _receivedFromAbroad = value; }
        /// <summary>
        /// Czy ELV został przekazany przez niezarejestrowanego posiadacza
        /// </summary>
        public bool ownerNotRegistered { get => _ownerNotRegistered; set => _ownerNotRegistered = value; }
        /// <summary>
        /// Czy ELV został przekazany ze stacji demontażu
        /// </summary>
        public bool receivedFromDismantleStation { get => _receivedFromDismantleStation; set => _receivedFromDismantleStation = value; }
        /// <summary>
        /// Masa pojazdu
        /// </summary>
        public decimal vehiclesMass { get => _vehiclesMass; set => _vehiclesMass = value; }
        /// <summary>
        /// Ilość pojazdów
        /// </summary>
        public int vehiclesCount { get => _vehiclesCount; set => _vehiclesCount = value; }
        /// <summary>
        /// Nazwa użytkownika tworzącego dokument w systemie Rejestru BDO
        /// </summary>
        public string createdByUser { get => _createdByUser; set => _createdByUser = value; }
    }
}
