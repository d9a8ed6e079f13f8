using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One page of cards seen by the receiving party. The property names are lower case so that
    /// they match the JSON keys one to one. Renaming one would leave it unfilled after
    /// deserialization.
    /// </summary>
    public class KPO_KartyPrzejmujacego_ViewModel
    {       
        /// <summary>
        /// Ilosc pozycji na stronie
        /// </summary>      
        public int pageSize { get; set; }        
        /// <summary>
        /// Numer strony
        /// </summary>      
        public int pageNumber { get; set; }
        /// <summary>
        /// Ilosc stron
        /// </summary>      
        public int totalPagesNumber { get; set; }       
        /// <summary>
        /// Ilosc wyników
        /// </summary>      
        public int totalResultNumber { get; set; }        
        /// <summary>
        ///Czy jest jeszcze jakas poprzednia strona
        /// </summary>       
        public bool hasPreviousPage { get; set; }        
        /// <summary>
        /// Czy jest jeszcze jakaś dalsza strona
        /// </summary>      
        public bool hasNextPage { get; set; }        
        
        /// <summary>
        /// Cards on this page only. Its count can be smaller than pageSize on the last page, and
        /// totalResultNumber counts all pages. It stays null if the response has no items.
        /// </summary>
        public List<KPO_Przejmujacy_ElementListy_ViewModel> items { get; set; }

    }
    /// <summary>
    /// One page of cards seen by the handing-over party. Its shape is the same as the receiving
    /// party's page, but the element type differs, so the two are not interchangeable.
    /// </summary>
    public class KPO_KartyPrzekazujacego_ViewModel
    {

        /// <summary>
        /// Ilosc pozycji na stronie
        /// </summary>      
        public int pageSize { get; set; }
        /// <summary>
        /// Numer strony
        /// </summary>      
        public int pageNumber { get; set; }
        /// <summary>
        /// Ilosc stron
        /// </summary>      
        public int totalPagesNumber { get; set; }
        /// <summary>
        /// Ilosc wyników
        /// </summary>      
        public int totalResultNumber { get; set; }
        /// <summary>
        ///Czy jest jeszcze jakas poprzednia strona
        /// </summary>       
        public bool hasPreviousPage { get; set; }
        /// <summary>
        /// Czy jest jeszcze jakaś dalsza strona
        /// </summary>      
        public bool hasNextPage { get; set; }

        /// <summary>
        /// Only this page's cards. It is null when the response omits the list.
        /// </summary>
        public List<KPO_Przekazujacy_ElementListy_ViewModel> items { get; set; }

    }

    /// <summary>
    /// Fields for creating or editing a card. An empty kpoId means creation. Several fields start
    /// with non-empty defaults. A new instance sends a waste mass of 0.0010, not zero, unless it is
    /// set. plannedTransportTime is read from the local clock when the object is built, not when it
    /// is sent, so an instance kept for a while carries an older time. isWasteGenerating starts as
    /// true and both flags start as false. An unchecked form therefore still sends
    /// isWasteGenerating as true.
    /// </summary>
    public class KPO_Tworzenie_ViewModel
        {
        /// <summary>
        /// KpoId wymagane w przypadku edycji
        /// </summary>      
        public string kpoId { get; set; }
        /// <summary>
        /// Id firmy przewoźnika
        /// </summary>
        public string carrierCompanyId { get; set; }
        /// <summary>
        /// Id firmy odbiorcy
        /// </summary>
        public string receiverCompanyId { get; set; }
        /// <summary>
        /// Id eup odbiorcy
        /// </summary>
        public string receiverEupId { get; set; }
        /// <summary>
        /// Id rodzaju odpadu w bazie BDO
        /// </summary>
        public int wasteCodeId { get; set; }
        /// <summary>
        /// Numer rejestracyjny samochodu przewoźnika w formacie BDO
        /// </summary>
        public string vehicleRegNumber { get; set; }
        /// <summary>
        /// Masa odpadu
        /// </summary>
        public decimal wasteMass { get; set; } = 0.0010m;
        /// <summary>
        /// Planowany czas transportu
        /// </summary>
        public DateTime plannedTransportTime { get; set; } = DateTime.Now;
        /// <summary>
        /// Numer w wykazie metod czy procesów
        /// </summary>
        public int? wasteProcessId { get; set; }
        /// <summary>
        /// Numery wszystkich zaświadczeń w pasujące do wybranego rodzaju odpadu
        /// </summary>
        public string certificateNumberAndBoxNumbers { get; set; }
        /// <summary>
        /// Dodatkowe informacje (opcjonalne)
        /// </summary>
        public string additionalInfo { get; set; }
        /// <summary>
        /// Kod odpadu został rozszerzony
        /// </summary>
        public bool wasteCodeExtended { get; set; } = false;
        /// <summary>
        /// Informacja o tym jak zostal rozszerzony kod odpadu
        /// </summary>
        public string wasteCodeExtendedDescription { get; set; }
        /// <summary>
        /// Uwzględniona reklasyfikacja odpadu niebezpiecznego (oznaczonego *)
        /// </summary>
        public bool hazardousWasteReclassification { get; set; } = false;
        /// <summary>
        /// Opis reklasyfikacji jak została uwzględniona
        /// </summary>
        public string hazardousWasteReclassificationDescription { get; set; }
        /// <summary>
        /// Rok w którym były wytwarzane odpady
        /// </summary>
        public int year { get; set; }
        /// <summary>
        /// W przypadku, gdy gmina wytwarza odpad, odznaczenie oznacza, że gmina przekazuje odpad niepochodzący od mieszkańców
        /// </summary>
        public bool isWasteGenerating { get; set; } = true;
        /// <summary>
        /// Teryt wytwarzania odpadu
        /// </summary>
        public string wasteGeneratedTerytPk { get; set; }
        /// <summary>
        /// Dodatkowe informacje o wytwarzaniu odpadu
        /// </summary>
        public string wasteGeneratingAdditionalInfo { get; set; }
    }
        /// <summary>
        /// Carries just the card identifier, for calls that need nothing else.
        /// </summary>
        public class KPO_Id_ViewModel
        {
        /// <summary>
        /// KpoId 
        /// </summary>      
        public string kpoId { get; set; }
    }
        /// <summary>
        /// A remark added to an existing card, identified by kpoId.
        /// </summary>
        public class KPO_Uwagi_ViewModel
        {
        /// <summary>
        /// KpoId dla którego dodajemy uwage
        /// </summary>      
        public string kpoId { get; set; }
        /// <summary>
        /// Dodatkowe informacje
        /// </summary>
        public string remarks { get; set; }

    }
        /// <summary>
        /// Confirms receipt of one card. correctedWasteMass has the same 0.0010 default as the
        /// creation model, so a confirmation sent without setting it reports 0.0010 and not zero.
        /// </summary>
        public class KPO_PotwierdzeniePrzyjecia_ViewModel
        {
        /// <summary>
        /// KpoId karty, której przyjęcie potwierdzamy
        /// </summary>      
        public string kpoId { get; set; }
        /// <summary>
        /// Masa odpadu
        /// </summary>
        public decimal correctedWasteMass { get; set; } = 0.0010m;
        /// <summary>
        /// Dodatkowe informacje
        /// </summary>
        public string remarks { get; set; }
    }
    }
