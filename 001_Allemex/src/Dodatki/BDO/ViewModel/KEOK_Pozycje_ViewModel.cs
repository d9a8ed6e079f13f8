using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One processed-waste line of a KEOK card. Property names are lowercase to match the service's
    /// JSON, so renaming one breaks binding unless a JsonProperty attribute keeps the wire name.
    /// isPreparationForReUse and isPreparationForReuse differ only in case and both stay, so each
    /// can bind its own field. wasteProcessId and MassInTonnes are nullable and stay null when
    /// absent, while the other decimals, bools and dates fall back to 0, false and
    /// DateTime.MinValue.
    /// </summary>
    public class KEOK_Pozycja_Przetworzone_ViewModel
    {
        // Identyfikator pozycji Karty KEOK Przetworzone
        public string keokProcessedId { get; set; }

        // Identyfikator Karty KEOK (Karty Ewidencji Odpadów Komunalnych)
        public string keokId { get; set; }

        // Masa odpadów dostarczonych do procesu przetwarzania
        public decimal processedWasteMass { get; set; }

        // Identyfikator procesu przetworzenia
        public int? wasteProcessId { get; set; }

        // Zawartość PCB
        public decimal pcbContent { get; set; }

        // Przygotowanie do recyklingu
        public bool isRecycle { get; set; }

        // Zagospodarowanie terenu
        public bool isFillingUpDisadvantagedAreas { get; set; }

        // Przygotowanie do ponownego wykorzystania
        public bool isPreparationForReUse { get; set; }

        // Przygotowanie do ponownego wykorzystania (dodatkowa wersja)
        public bool isPreparationForReuse { get; set; }

        // Inny proces odzysku
        public bool isAnotherRecoveryProcess { get; set; }

        // Unieszkodliwianie
        public bool isNeutralization { get; set; }

        // Nazwa instalacji przetwarzającej
        public string installationName { get; set; }

        // Data utworzenia rekordu
        public DateTime createdAt { get; set; }

        // Nazwa użytkownika, który utworzył pozycję w karcie przetworzenia
        public string createdByUser { get; set; }

        // Nazwa procesu przetworzenia
        public string wasteProcessName { get; set; }

        // Kod procesu przetworzenia
        public string wasteProcessCodeName { get; set; }

        // Data przetworzenia odpadu
        public DateTime wasteRecycleTime { get; set; }

        // Informacja o ubytku powstałym w instalacji przetwarzającej
        public bool lossOfWasteStatus { get; set; }

        // Rodzaj pozycji w karcie przetworzenia
        public string type { get; set; }

        // Masa odpadów przetworzonych w tonach
        public decimal? MassInTonnes { get; set; }
    }


    /// <summary>
    /// Paged search result; items holds only the current page, so totalResultNumber can exceed
    /// items.Count. Example: pageSize 50 and totalResultNumber 120 give totalPagesNumber 3, with 20
    /// items on page 3; items may be null if the response omits it.
    /// </summary>
    public class KEOK_Odpowiedz_ViewModel
    {
        // Rozmiar strony (liczby elementów na jednej stronie)
        public int pageSize { get; set; }

        // Numer bieżącej strony
        public int pageNumber { get; set; }

        // Całkowita liczba stron w wyniku paginacji
        public int totalPagesNumber { get; set; }

        // Całkowita liczba wyników
        public int totalResultNumber { get; set; }

        // Informacja, czy istnieje poprzednia strona wyników
        public bool hasPreviousPage { get; set; }

        // Informacja, czy istnieje następna strona wyników
        public bool hasNextPage { get; set; }

        // Lista elementów typu KEOK_ViewModel zawarta na bieżącej stronie
        public List<KEOK_ViewModel> items { get; set; }
    }

    /// <summary>
    /// Carries only the identifier returned when a processed entry is added.
    /// </summary>
    public class KEOK_PozycjaPrzetworzenia_Id_ViewModel
    {
        // Identyfikator pozycji przetworzonej w systemie KEOK
        public string keokProcessedId { get; set; }
    }

    /// <summary>
    /// Waste collected from a property owner. receivedWasteMass and collectedWasteMass are separate
    /// fields and are not kept equal here; receiveDate becomes DateTime.MinValue if missing.
    /// </summary>
    public class KEOK_Odbior_ViewModel
    {
        // Identyfikator pozycji odbioru odpadów od właściciela nieruchomości w systemie KEOK
        public string keokCollectedFromRealEstateOwnerId { get; set; }

        // Identyfikator karty odbioru odpadów w systemie KEOK
        public string keokId { get; set; }

        // Numer karty ewidencji odpadów odbioru w systemie KEOK
        public string keokCardNumber { get; set; }

        // Identyfikator karty KPOK
        public string kpokId { get; set; }

        // Numer karty KPOK
        public string kpokCardNumber { get; set; }

        // Informacje dodatkowe dotyczące operacji odbioru
        public string additionalInfo { get; set; }

        // Data, w której miał miejsce odbiór odpadów
        public DateTime receiveDate { get; set; }

        // Masa odpadów przyjętych
        public decimal receivedWasteMass { get; set; }

        // Masa odpadów odebranych
        public decimal collectedWasteMass { get; set; }

        // Użytkownik systemu, który utworzył pozycję odbioru w systemie KEOK
        public string createdByUser { get; set; }
    }

    /// <summary>
    /// Carries only the identifier returned when a transferred entry is added.
    /// </summary>
    public class KEOK_Przekazanie_Id_ViewModel
    {
        // Identyfikator pozycji przekazania w systemie KEOK
        public string keokTransferredId { get; set; }
    }
}
