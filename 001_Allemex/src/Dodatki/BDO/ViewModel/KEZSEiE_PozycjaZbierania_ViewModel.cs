namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Collection entry for equipment handed over under a KPO or KPOK card. Property names are
    /// lower camel case, so serialized names match them as written, and renaming one changes the
    /// serialized form. Value-type members never hold null: receivedDate defaults to
    /// DateTime.MinValue, receivedEquipmentMass to zero and every flag to false when not set. Only
    /// countryId is nullable and can be left without a value; it is held apart from the free-text
    /// country name, and nothing here keeps the two consistent.
    /// </summary>
    public class KEZSEiE_PozycjaZbierania_ViewModel
    {
        /// <summary>
        /// ID obsługiwanego wniosku.
        /// </summary>
        public string kezsEquipmentCollectingEntryId { get; set; }

        /// <summary>
        /// ID grupy kart przekazania.
        /// </summary>
        public string kezsEquipmentGroupCardId { get; set; }

        /// <summary>
        /// ID karty przekazania odpadów (KPO).
        /// </summary>
        public string kpoId { get; set; }

        /// <summary>
        /// ID karty przekazania odpadów komunalnych (KPOK).
        /// </summary>
        public string kpokId { get; set; }

        /// <summary>
        /// Czy został przyjęty od użytkownika/uczestnika.
        /// </summary>
        public bool receivedFromUser { get; set; }

        /// <summary>
        /// Czy właściciel zwalniany jest z prowadzenia ewidencji.
        /// </summary>
        public bool isEquipmentOwnerExemptFromRecord { get; set; }

        /// <summary>
        /// Czy nastąpi import do RP.
        /// </summary>
        public bool isImportToRp { get; set; }

        /// <summary>
        /// Czy wpis będzie oparty na danych KPO.
        /// </summary>
        public bool isEntryBasedOnKpo { get; set; }

        /// <summary>
        /// Czy wpis będzie oparty na danych KPOK.
        /// </summary>
        public bool isEntryBasedOnKpok { get; set; }

        /// <summary>
        /// Data przyjęcia.
        /// </summary>
        public System.DateTime receivedDate { get; set; }

        /// <summary>
        /// Masa przyjętego sprzętu.
        /// </summary>
        public decimal receivedEquipmentMass { get; set; }

        /// <summary>
        /// ID kraju.
        /// </summary>
        public int? countryId { get; set; }

        /// <summary>
        /// Miejscowość.
        /// </summary>
        public string locality { get; set; }

        /// <summary>
        /// Ulica.
        /// </summary>
        public string street { get; set; }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public string postalCode { get; set; }

        /// <summary>
        /// Numer budynku.
        /// </summary>
        public string buildingNumber { get; set; }

        /// <summary>
        /// Numer lokalu.
        /// </summary>
        public string localNumber { get; set; }

        /// <summary>
        /// Dodatkowe informacje.
        /// </summary>
        public string additionalInformation { get; set; }

        /// <summary>
        /// Kraj.
        /// </summary>
        public string country { get; set; }

        /// <summary>
        /// Utworzony przez użytkownika o ID.
        /// </summary>
        public string createdByUser { get; set; }

        /// <summary>
        /// Numer KPO.
        /// </summary>
        public string kpoCardNumber { get; set; }

        /// <summary>
        /// Numer KPOK.
        /// </summary>
        public string kpokCardNumber { get; set; }

        /// <summary>
        /// Identyfikator karty.
        /// </summary>
        public string cardNumber { get; set; }
    }
}
