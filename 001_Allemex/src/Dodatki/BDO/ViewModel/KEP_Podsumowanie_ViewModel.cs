namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Report header for one vehicle record card and reporting year. Property names are written
    /// exactly as the JSON keys because no JsonProperty attributes rename them, so renaming a
    /// property changes the serialized key. Here initialVehiclesCount is an int, while the response
    /// model declares it as decimal, so copying between the two needs a conversion.
    /// </summary>
    public class KEP_Podsumowanie_ViewModel
    {
        /// <summary>
        /// Masa pojazdów wycofanych z eksploatacji
        /// gdzie o referencji „Masa pojazdów wycofanych z eksploatacji” przyjęto następującą definicję:
        /// Rzeczywista masa pojazdów jako wynik ich ważenia przed procesem demontażu ogumienia.
        /// Masa pojazdu to całkowita masa pojazdu dostarczonego do demontażu DZP, DE lub SDC.
        /// To pole służy do zgłoszenia rzeczywistej masy pojazdu (wynik wazenia) zmierzonej w Kg.
        /// </summary>
        public decimal initialVehiclesMass { get; set; }

        /// <summary>
        /// Liczba wycofanych pojazdów
        /// gdzie o referencji „Liczba wycofanych z eksploatacji pojazdów” przyjęto następującą definicję:
        /// Liczba pojazdów zakwalifikowanych jako WP i dostarczonych do demontażu DZP, DE lub SDC.
        /// To pole służy do zgłoszenia liczby wycofanych z eksploatacji pojazdów (szt.).
        /// </summary>
        public int initialVehiclesCount { get; set; }

        /// <summary>
        /// Kod i rodzaj odpadu – pojazdu
        /// gdzie o referencji „Kod i rodzaj odpadu pojazdu” przyjęto następującą definicję:
        /// Kod odpadu i rodzaj odpadu jaki jest zadeklarowany w karcie pzojazdu.
        /// To pole służy do zgłoszenia kodu wraz z jego nazwą dla odpadu pojazdu podległego demontażowi w instalacji gromadzenia lub demontażu.
        /// </summary>
        public string wasteCode { get; set; }

        /// <summary>
        /// Numer karty ewidencji pojazdu
        /// gdzie o referencji „Numer karty ewidencji pojazdu” przyjęto następującą definicję:
        /// Numer karty ewidencji pojazdu nadany przez Organ Gminy właściwy ze względu na miejsce prowadzenia przez przedsiębiorcę
        /// działalności w zakresie gromadzenia pojazdów zgodnie ustawą o ewidencji.
        /// To pole służy do zgłoszenia numeru karty ewidencji wygenerowanej dla pojazdu zwolnionego z zationej ewidencji w roku sprawozdawczym.
        /// </summary>
        public string cardNumber { get; set; }

        /// <summary>
        /// Rok sprawozdawczy
        /// gdzie o referencji „Rok sprawozdawczy” przyjęto następującą definicję:
        /// Rok kalendarzowy za jaki generowany jest raport.
        /// To pole służy do zgłoszenia roku kalendarzowego, za który generowany jest raport w BDO.
        /// </summary>
        public int year { get; set; }

        /// <summary>
        /// Flag with no description of its own. Nothing in this class ties its value to
        /// dismantleWasteSummary, so callers decide whether the summary is filled.
        /// </summary>
        public bool isDismantle { get; set; }

        /// <summary>
        /// Informacja czy dokładny kod odpadu został zaraportowany w innym załączniku
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        /// <summary>
        /// Free text that goes with wasteCodeExtended. Nothing here enforces that it is set only
        /// when the flag is true, so it may be null or empty either way.
        /// </summary>
        public string wasteCodeExtendedDescription { get; set; }

        /// <summary>
        /// Informacja dotycząca klasyfikacji odpadu wg Grupy 16 w transakcji dostawy odpadu
        /// gdzie o referencji „Odpowiedź DEMONTUJĄCEGO na pytanie o klasyfikację odpadów wg Grupy 16 w transakcji przyjęcia odpadu pojazdu podległego demontażowi do instalacji demontażu (pyt.3.2.2.2.5)” przyjęto następującą definicję:
        /// Reklasyfiakacja odpadów wytworzonych w wyniku demontażu.
        /// To pole służy do zgłoszenia informacji czy w transakcji dostawy nastąpiła reklasyfikacja odpadu zgodnie z grupą 16.
        /// </summary>
        public bool hazardousWasteReclassification { get; set; }

        /// <summary>
        /// Opis reklasyfikacji
        /// gdzie o referencji „Informacja pozostała do zgłoszenia” przyjęto następującą definicję:
        /// Informacja pozostała do zgłoszenia.
        /// To pole służy do obsługi sytuacji zaistnienia innych od przewidzianych w BDO informacji do przekazania.
        /// </summary>
        public string hazardousWasteReclassificationDescription { get; set; }

        /// <summary>
        /// Podsumowanie przetwarzania odpadów pochodzących z pojazdów wycofanych z eksploatacji
        /// gdzie o referencji „Informacja o odpadach wytworzonych w wyniku demontażu – Podsumowanie przetwarzania odpadów pochodzących z pojazdów wycofanych z eksploatacji:” przyjęto następującą definicję:
        /// Informację generujemy wyłącznie w przypadku wystąpienia więcej niż jednego wiersza w transakcji odbioru odpadu.
        /// Informacje o procesach odzysku powtarzanych wielokrotnie – przypadek wyselekcjonowania z jednego elementu/ zespołu/ podzespołu wielu odrębnych odpadów R12.
        /// W takim przypadku dla każdego wyselekcjonowanego odpadu powstaje odrębny wiersz w transcji odbioru wytworzonego odpadu z demontażu.
        /// Konieczne jest więc podsumowanie tej masy jako jeden odpad do przetwarzania.
        /// To pole służy do podsumowania przetwarzania odpadów pochodzących z pojazdów wycofanych z eksploatacji.
        /// </summary>
        public KEP_PodsumowaniePrzetwarzania_ViewModel dismantleWasteSummary { get; set; }
    }
}
