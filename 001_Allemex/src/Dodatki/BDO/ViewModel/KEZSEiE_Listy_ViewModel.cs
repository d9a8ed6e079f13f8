using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// This is the paging wrapper for generated-waste entries. Paging members come from
    /// BDO_Lista_BaseViewModel.
    /// </summary>
    public class KEZSEiE_WytworzoneOdpady_ViewModel : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// This stays null when the response has no items key, so callers must check it before
        /// iterating.
        /// </summary>
        public List<KEZSEiE_WytworzenieOdpadu_ViewModel> items { get; set; }
    }

    /// <summary>
    /// This is the response envelope pairing the generated-waste list with its mass total.
    /// </summary>
    public class KEZSEiE_WytworzoneOdpady_Odpowiedz_ViewModel
    {
        /// <summary>
        /// The lowercase property names are the JSON keys, and no mapping attributes are shown.
        /// Renaming any property in these classes stops it from binding to the response.
        /// </summary>
        public KEZSEiE_WytworzoneOdpady_ViewModel kezsUsedEquipmentWasteGeneration { get; set; }
        /// <summary>
        /// This total is taken from the response as sent, not derived from the listed items.
        /// </summary>
        public decimal wasteMassSum { get; set; }
       
    }

    

    // Kolekcja obiektów KEZSEiE_PozycjaZbierania_ViewModel
    public class KEZSEiE_PrzyjetySprzet_ViewModel : BDO_Lista_BaseViewModel
    {
         
         /// <summary>
         /// This stays null when the response has no items key.
         /// </summary>
         public List<KEZSEiE_PozycjaZbierania_ViewModel> items { get; set; }
    }


    /// <summary>
    /// This is the response envelope pairing the received-equipment list with its mass total.
    /// </summary>
    public class KEZSEiE_PrzyjetySprzet_Odpowiedz_ViewModel
    {
        // Obiekt KEZSEiE_PrzyjetySprzet_ViewModel
        public KEZSEiE_PrzyjetySprzet_ViewModel kezsEquipmentCollectingEntries { get; set; }

        // Określa łączną masę przyjętego sprzętu, w tonach.
        public decimal receivedEquipmentMassSum { get; set; }
         
    }



    /// <summary>
    /// This is the paging wrapper for handed-over waste entries.
    /// </summary>
    public class KEZSEiE_PrzekazaneOdpady_ViewModel : BDO_Lista_BaseViewModel 
    {
        /// <summary>
        /// This stays null when the response has no items key. An empty JSON array gives an empty
        /// list instead.
        /// </summary>
        public List<KEZSEiE_PrzekazanieOdpadu_ViewModel> items { get; set; }
    }

    /// <summary>
    /// This is the response envelope pairing the handed-over list with its mass total.
    /// </summary>
    public class KEZSEiE_PrzekazaneOdpady_Odpowiedz_ViewModel
    {
        /// <summary>
        /// This holds only the listed page of entries. The sibling wasteMassSum is a separate
        /// figure taken from the response, not computed from these items.
        /// </summary>
        public KEZSEiE_PrzekazaneOdpady_ViewModel kezsWasteManagementHandedOver { get; set; }
        /// <summary>
        /// This total is read as sent and never summed locally. It can therefore differ from the
        /// sum of wasteMass over items when items holds only one page.
        /// </summary>
        public decimal wasteMassSum { get; set; }
        
    }

    /// <summary>
    /// Every bool flag here starts as true, so a payload that omits a flag leaves it true after
    /// Newtonsoft.Json deserialization rather than false. Fields that are not nullable
    /// (wasteCodeId, transportType, createdAt) fall back to 0 or DateTime.MinValue when absent, so
    /// those values cannot be told apart from a missing field.
    /// </summary>
    public class KEZSEiE_PrzekazanieOdpadu_ViewModel
    {
        // Określa identyfikator wpisu o przekazaniu odpadu
        public string kezsWasteManagementHandedOverId { get; set; }

        // Określa pozycję zestawienia dla kodu odpadu z wagą
        public string kezsEquipmentGroupCardId { get; set; }

        // Kod odpadu jako string
        public string wasteCode { get; set; }

        // Określa identyfikator odpadu, alternatywnie odpadu z wagą (jego kod)
        public int wasteCodeId { get; set; }

        // Określa identyfikator karty przekazania odpadów
        public string kpoId { get; set; }

        // Określa identyfikator jednostkowej karty przekazania odpadu
        public string kpokId { get; set; }

        // Określa datę przyjęcia odpadu, alternatywnie datę przekazania odpadu
        public System.Nullable<DateTime> kpoHandoverDate { get; set; }

        // Określa kod procesu unieszkodliwiania lub przygotowanie do recyklingu, alternatywnie kod procesu odzysku, alternatywnie kod procesu recyklingu odpadu
        public System.Nullable<int> wasteProcessId { get; set; }

        // Określa masę odpadu, alternatywnie masę odpadu z wagą [tony, m3, Mg]
        public decimal wasteMass { get; set; }

        // Określa numer karty przekazania odpadów
        public string cardNumber { get; set; }

        //Określa identyfikator państwa, zgodny z aktualnym słownikiem krajów
        public System.Nullable<int> countryId { get; set; }

        //Określa miejscowość
        public string locality { get; set; }

        //Określa ulicę
        public string street { get; set; }

        //Określa kod pocztowy
        public string postalCode { get; set; }

        //Określa numer budynku
        public string buildingNumber { get; set; }

        //Określa numer lokalu
        public string localNumber { get; set; }

        // Określa datę rozpoczęcia transportu odpadu
        public System.Nullable<DateTime> wasteTransportStartDate { get; set; }

        // Określa, że jest procesem odzysku
        public bool isSalvageWasteProcess { get; set; } = true;

        // Określa, że jest procesem recyklingu
        public bool isRecycling { get; set; } = true;

        // Określa, że ewidencja została wygenerowana na podstawie karty przekazania odpadów
        public bool isEntryBasedOnKpo { get; set; } = true;

        // Określa, że ewidencja została wygenerowana na podstawie jednostkowej karty przekazania odpadu
        public bool isEntryBasedOnKpok { get; set; } = true;

        // Określa, że jest to wywóz z terytorium RP
        public bool isExportFromRp { get; set; } = true;

        // Określa, czy posiadacz sprzętu jest zwolniony z prowadzenia ewidencji
        public bool isEquipmentOwnerExemptFromRecord { get; set; } = true;

        // Określa, że odpad został przekazany
        public bool isHandedOver { get; set; } = true;

        // Określa dodatkowe informacje
        public string additionalInformation { get; set; }

        // Określa kod rodzaju procesu transportu
        public int transportType { get; set; }

        // Określa, czy do odpadu została przypisana rozszerzona postać kodu odpadu
        public bool wasteCodeExtended { get; set; } = true;

        // Określa opis rozszerzonej postaci kodu odpadu
        public string wasteCodeExtendedDescription { get; set; }

        // Określa, czy odpad został przeklasyfikowany jako niebezpieczny
        public bool hazardousWasteReclassification { get; set; } = true;

        // Określa opis przeklasyfikowania odpadu
        public string hazardousWasteReclassificationDescription { get; set; }

        // Określa login użytkownika wpisującego ewidencję
        public string createdByUser { get; set; }

        // Określa datę zapisu ewidencji
        public DateTime createdAt { get; set; }
    }
}
