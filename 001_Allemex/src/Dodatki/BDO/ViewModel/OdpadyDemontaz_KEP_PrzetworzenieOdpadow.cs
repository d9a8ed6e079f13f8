namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    ///  Model opisujący wynik operacji przetworzenia odpadów w ramach procesu demontażu pojazdów wycofanych z eksploatacji: 
    /// wraz z masą pojazdów, dane o odpadach wynikowych (kod, rok, procesy), masy odpadów oraz podkategorie i zmiany klasyfikacji.
    /// </summary>
    public class KEP_PrzetworzoneOdpady_Odpowiedz_ViewModel
    {
        /// <summary>
        /// Masa pojazdów skierowanych do recyklingu (Mg) [przyjęte / wchodzące w operację]
        /// </summary>
        public decimal initialVehiclesMass { get; set; }

        /// <summary>
        /// Liczba sztuk pojazdów skierowanych do recyklingu
        /// </summary>
        public decimal initialVehiclesCount { get; set; }
        /// <summary>
        /// Numer karty przekazania odpadów
        /// </summary>
        public string cardNumber { get; set; }

        /// <summary>
        /// Kod odpadu przetworzonego
        /// </summary>
        public string wasteCode { get; set; }

        /// <summary>
        /// Rok przetworzenia odpadu
        /// </summary>
        public int year { get; set; }

        /// <summary>
        /// Łączna masa odpadów poddanych recyklingowi (Mg)— suma wszystkich jego procesów recyklingu
        /// </summary>
        public decimal recycledWasteMassSummary { get; set; }

        /// <summary>
        /// Łączna masa odpadów poddanych odzyskowi energii (Mg) — suma wszystkich jego procesów odzysku
        /// </summary>
        public decimal energyRecoveryWasteMassSummary { get; set; }

        /// <summary>
        /// Łączna masa odpadów innych niż poddane recyklingowi (Mg) — masa (Mg) pozostałych procesów przetwarzania odpadów
        /// </summary>
        public decimal otherThanRecyclingWasteMassSummary { get; set; }

        /// <summary>
        /// Określa czy wymagane było podanie uzupełnionego kodu odpadu
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        /// <summary>
        /// Uzupełniony kod odpadu oraz wymagane dodatkowe informacje o  kodzie odpadu w postaci opisu i masy odpadów
        /// </summary>
        public string wasteCodeExtendedDescription { get; set; }

        /// <summary>
        /// Informacja o zmianie klasyfikacji (reklasyfikacji) z odpadu niebezpiecznego na odpad inny niż niebezpieczny
        /// </summary>
        public bool hazardousWasteReclassification { get; set; }

        /// <summary>
        /// Informacje o zmianie klasyfikacji (reklasyfikacji) z odpadu niebezpiecznego na odpad inny niż niebezpieczny,
        /// </summary>
        public string hazardousWasteReclassificationDescription { get; set; }

        /// <summary>
        /// Odpady przetworzone
        /// </summary>
        public KEP_PrzetworzoneOdpady_ViewModel dismantleProcessedWastes { get; set; }
    }
    /// <summary>
    /// One page of processed-waste entries together with its paging state; the totals describe the
    /// whole result set, while items holds only the current page.
    /// </summary>
    public class KEP_PrzetworzoneOdpady_ViewModel
    {
        /// <summary>
        /// Rozmiar strony w sortowanych danych.
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// Numer bieżącej strony w sortowanych danych.
        /// </summary>
        public int pageNumber { get; set; }

        /// <summary>
        /// Liczba stron dla wybranego rozmiaru strony w zwracanej kolekcji
        /// </summary>
        public int totalPagesNumber { get; set; }

        /// <summary>
        /// Liczba wszystkich pobranych rekordów w kolekcji.
        /// </summary>
        public int totalResultNumber { get; set; }

        /// <summary>
        /// Wartość wskazująca czy poprzednia strona istnieje
        /// </summary>
        public bool hasPreviousPage { get; set; }

        /// <summary>
        /// Wartość wskazująca czy następna strona istnieje
        /// </summary>
        public bool hasNextPage { get; set; }
        /// <summary>
        /// Entries of the current page only. Its count is at most pageSize; for example, with
        /// totalResultNumber 45 and pageSize 20, totalPagesNumber is 3 and the third page holds 5
        /// items. May be null when the list was never filled.
        /// </summary>
        public System.Collections.Generic.List<KEP_OdpadPrzetworzony_ViewModel> items { get; set; }
    }
}
