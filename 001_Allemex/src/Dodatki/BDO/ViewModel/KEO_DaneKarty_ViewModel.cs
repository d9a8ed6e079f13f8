using System.Collections.Generic;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// View model for one annual waste record card. It holds only data: every property can be read
    /// and set publicly, and nothing here validates, links or recalculates values. The mass totals
    /// are decimals in megagrams (Mg) and start at 0. A card that never had a total assigned
    /// therefore reads as zero mass, and nothing tells it apart from a card whose real total is
    /// zero. The sums are not computed from ItemsList, so changing an entry leaves the totals as
    /// they were until the caller sets them again. The activity flags start as false, so
    /// isWasteGenerating, isWasteCollecting, isSalvage and isNeutralization may all be false on one
    /// card. calendarYear is a string, so any range check on the year, or on cardNumber, falls to
    /// whoever fills the card.
    /// </summary>
    public class KEO_DaneKarty_ViewModel
    {
        /// <summary>
        /// Numer karty
        /// </summary>
        public string cardNumber { get; set; }
        
        /// <summary>
        /// Rok kalendarzowy
        /// </summary>
        public string calendarYear { get; set; }

        /// <summary>
        /// Kod odpadu i opis odpadu
        /// </summary>
        public string wasteCodeAndDescription { get; set; }

        /// <summary>
        /// Czy generuje odpady
        /// </summary>
        public bool isWasteGenerating { get; set; }

        /// <summary>
        /// Czy zbiera odpady
        /// </summary>
        public bool isWasteCollecting { get; set; }

        /// <summary>
        /// Czy odzyskuje
        /// </summary>
        public bool isSalvage { get; set; }

        /// <summary>
        /// Czy unieszkodliwia
        /// </summary>
        public bool isNeutralization { get; set; }

        /// <summary>
        /// Kod rozszerzony tego odpadu
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        /// <summary>
        /// Opis rozszerzenia kodu odpadu
        /// </summary>
        public string wasteCodeExtendedDescription { get; set; }

        /// <summary>
        /// Reklasyfikacja odpadu niebezpiecznego
        /// </summary>
        public bool hazardousWasteReclassification { get; set; }

        /// <summary>
        /// Sposób reklasyfikacji odpadu niebezpiecznego 
        /// </summary>
        public string hazardousWasteReclassificationDescription { get; set; }

        /// <summary>
        /// Nazwa skrócona składającego informację
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// Adres składającego informację
        /// </summary>
        public string companyAdress { get; set; }

        /// <summary>
        /// REGON składającego informację
        /// </summary>
        public string companyIdentificationNumber { get; set; }

        /// <summary>
        /// NIP składającego informację
        /// </summary>
        public string companyNip { get; set; }

        /// <summary>
        /// NIP UE składającego informację
        /// </summary>
        public string companyNipEu { get; set; }

        /// <summary>
        /// Nazwa skrócona EUPR
        /// </summary>
        public string eupName { get; set; }

        /// <summary>
        /// REGON EUPR
        /// </summary>
        public string eupIdentificationNumber { get; set; }

        /// <summary>
        /// Adres EUPR
        /// </summary>
        public string eupAdress { get; set; }

        /// <summary>
        /// Suma - Masa odpadów wytworzonych przez instalację w roku bilansowym [Mg]
        /// </summary>
        public decimal generatedWasteMassInstallationSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów wytworzonych w roku bilansowym (uzupełnia poz. 4.2.1b lub 2.4 - zależnie od określonych w formularzu dotyczącym wytwarzania i/lub gospodarowania odpadami w roku bilansowym działalności prowadzonej przez instalację) [Mg] - Masa odpadów wytworzonych w roku bilansowym [Mg]
        /// </summary>
        public decimal generatedWasteMassExcludingInstallationSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów wytworzonych przez jednostkę świadczącą usługi na rzecz instalacji w roku bilansowym [Mg]
        /// </summary>
        public decimal generatedWasteMassInstallationFromServicesSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów wytworzonych przez inne jednostki (niż instalacja i jednostki świadczące usługi na jej rzecz) w roku bilansowym [Mg]\t\t\t\t
        /// </summary>
        public decimal generatedWasteMassExcludingInstallationFromServicesSum { get; set; }

        /// <summary>
        /// Suma - Masa wykopanych odpadów [Mg]
        /// </summary>
        public decimal excavatedWasteMassSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów zebranych w roku bilansowym  [Mg]
        /// </summary>
        public decimal collectedWasteMassSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów przyjętych i poddanych przetwarzaniu w roku bilansowym xxxxxxxxxxxxxxxx [Mg]\t
        /// </summary>
        public decimal treatedWasteMassSum { get; set; }

        /// <summary>
        /// Suma - Zawartość PCB w odpadach poddanych przetwarzaniu w roku bilansowym [Mg]
        /// </summary>
        public decimal treatedPcbContentSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów przekazanych do dalszego przetwarzania w roku bilansowym xxxxxxxxxx  (R, S, MT,O,P,Ł,M,E) [Mg]
        /// </summary>
        public decimal forwardedCountryWasteMassSum { get; set; }

        /// <summary>
        /// Suma - Masa odpadów wywiezionych do kraju trzeciego w roku bilansowym xxxxxxxxxx  (R, S, MT,O,P,Ł,M,E) [Mg]
        /// </summary>
        public decimal forwardedAbroadWasteMassSum { get; set; }

        /// <summary>
        /// Materialy
        /// </summary> 
        public List<KEO_DaneKarty_Pozycja_ViewModel> ItemsList { get; set; }
        /// <summary>
        /// The constructor sets nothing, so ItemsList stays null until a caller assigns a list.
        /// Code that adds entries or enumerates ItemsList, for example with foreach, must first
        /// check for null or create the list, or it will throw NullReferenceException. Every string
        /// property also starts as null, not as an empty string. The public parameterless
        /// constructor lets callers fill the card with an object initializer.
        /// </summary>
        public KEO_DaneKarty_ViewModel() { }
    }
}
