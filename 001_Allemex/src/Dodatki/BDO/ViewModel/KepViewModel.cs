using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /*
       4. Struktura KEP

       Metoda:
       1. GET

       Wyniki:
       - pole „cardNumber” można uzupełnić (pole wymagane dla KEP)
       - pole „calendarYear” zwraca rok kalendarzowy karty
       - pole „wasteCode” zwraca kod odpadu jaki jest wskazany w karcie KEP bez opisu,
       - pole „wasteCodeWithDescription” zwraca kod odpadu, jaki jest wskazany w karcie KEP z opisem,
       - pole „canBeDeleted” informuje, czy możliwe jest zlecenie operacji deletePositionPoaGop
       - pole „year” określa rok roboczy karty,
       - pole „wasteCodeId” określa id kodu odpadu wg słownika – należy go używać do operacji modyfikacji kodu,
      - pole „isDismantle” określa czy jest to KEP do demontażu,
      - pole „initialVehiclesMass” określa sumę mas pojazdów,
      - pole „initialVehiclesCount” określa sumę liczby pojazdów,
      - pole „wasteCodeExtended” określa czy istnieje rozszerzenie,
      - pole „wasteCodeExtendedDescription” określa opis rozszerzenia,
      - pole „hazardousWasteReclassification” określa czy była reklasyfikacja odpadu,
      - pole „hazardousWasteReclassificationDescription” określa rozszerzenie,
      - „dismantleInitialWastes” struktura obiektów jak w modelu DismantleInitialWaste.

       Kody błędów:
       brak

       Uprawnienia:
       - w zależności od roli użytkownika.
   */
    public class KEP_ViewModel
    {
        public string kepwId { get; set; }

        /// <summary>The card's id and year under the names the station's lists use.</summary>
        public string NumerID { get => kepwId; set => kepwId = value; }
        public int ROK { get => year; set => year = value; }
        public string cardNumber { get; set; }
        public string calendarYear { get; set; }
        public string wasteCode { get; set; }
        public string wasteCodeWithDescription { get; set; }
        /// <summary>
        /// These flags start as true, not false, so a card built in code claims it can be deleted,
        /// is for dismantling and has an extension and a reclassification until each flag is set.
        /// </summary>
        public bool canBeDeleted { get; set; } = true;
        /// <summary>
        /// Year is the card's working year as a number, while calendarYear holds the calendar year
        /// as text, so the two can differ.
        /// </summary>
        public int year { get; set; }
        /// <summary>
        /// The id from the waste code dictionary, used when changing the code; wasteCode holds only
        /// its text.
        /// </summary>
        public int wasteCodeId { get; set; }
        public bool isDismantle { get; set; } = true;
        public decimal initialVehiclesMass { get; set; } = 0;
        public int initialVehiclesCount { get; set; } = 0;
        public bool wasteCodeExtended { get; set; } = true;
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; } = true;
        public string hazardousWasteReclassificationDescription { get; set; }
        /// <summary>
        /// Null until assigned, so readers must check it before walking the opening-balance
        /// entries.
        /// </summary>
        public List<KEP_BilansOtwarcia_ViewModel> dismantleInitialWastes { get; set; }

    }
    public class KEP_BilansOtwarcia_ViewModel
    {
        public string DismantleInitialWasteId { get; set; }
        public int wasteCodeId { get; set; }
        public decimal wasteMass { get; set; }
        /// <summary>
        /// These start as true, like the matching flags on the card.
        /// </summary>
        public bool wasteCodeExtended { get; set; } = true;
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; } = true;
        public string hazardousWasteReclassificationDescription { get; set; }

    }
}
