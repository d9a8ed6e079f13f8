namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Response for a record card that adds totals for vehicles that went through complete
    /// dismantling next to the initial counts. Unlike the request model, the vehicle counts here
    /// are decimals, so a value such as 3 arrives as 3.0 and must be converted to feed an int
    /// field.
    /// </summary>
    public class KEP_WytworzoneOdpady_Odpowiedz_ViewModel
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
        public decimal initialVehiclesCount { get; set; }

        /// <summary>
        /// Masa pojazdów  poddanych kompleksowemu demontażowi
        /// gdzie o referencji „Masa pojazdów poddanych kompleksowemu demontażowi (kg)” przyjęto następującą definicję:
        /// Należy podać łączną masę w kg rzeczywistą pojazdów poddanych procesowi demontażu.
        /// To pole służy do podsumowania wszystkich odpadów przekazanych poddanych kompleksowemu demontażowi.
        /// </summary>
        public decimal vehiclesMassSummary { get; set; }

        /// <summary>
        /// Liczba pojazdów  poddanych kompleksowemu demontażowi
        /// gdzie o referencji „Liczba pojazdów poddanych kompleksowemu demontażowi (szt.)” przyjęto następującą definicję:
        /// Podać liczbę pojazdów podległych procesowi demontażu.
        /// To pole służy do podsumowania wszystkich odpadów przekazanych poddanych kompleksowemu demontażowi.
        /// </summary>
        public decimal vehiclesCountSummary { get; set; }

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
        /// Masa wytworzonych odpadów podległych kompleksowemu demontażowi 
        /// gdzie o referencji „Masa wytworzonych odpadów podległych kompleksowemu demontażowi” przyjęto następującą definicję:
        /// Podaj masę w Kg.
        /// To pole służy do podsumowania wszystkich odpadów wytworzonychji przetworzonych w procesie demontażu.
        /// </summary>
        public decimal dismantleProducedWasteMass { get; set; }

        /// <summary>
        /// Mass in kilograms, kept beside dismantleProducedWasteMass as a separate figure. Nothing
        /// here adds one into the other or checks that they match.
        /// </summary>
        public decimal dismantleProducedReusablePartsMass { get; set; }

        /// <summary>
        /// Same flag as in KEP_Podsumowanie_ViewModel. It carries no attributes, so its JSON key is
        /// the property name as written.
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        /// <summary>
        /// Description that goes with wasteCodeExtended. It is not checked against the flag, so it
        /// can be null even when the flag is true.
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
        /// Nested page of produced-waste rows, which may be null when the response carries none.
        /// Reading a later page means another response, so it must not be treated as the full list
        /// when hasNextPage is true.
        /// </summary>
        public KEP_WytworzoneOdpady_ViewModel dismantleProducedWastes { get; set; }
    }
}
