/*
 * Carries the summary of vehicles received for one waste transfer card: initial and final mass and
 * count, the waste code, the year, and classification flags with their text descriptions. It also
 * holds an optional nested record of vehicles received from dismantling. Every field except that
 * nested record is checked by data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_PrzyjetePojazdy_Odpowiedz_ViewModel
    {
        /// <summary>
        /// The double bounds are compared against the decimal value converted to double, so any
        /// negative mass is rejected and there is no practical upper limit.
        /// </summary>
        [Required(ErrorMessage = "Nie określono masy pojazdów wstępnie przyjętych")]
        [Range(0, double.MaxValue, ErrorMessage = "Nieprawidłowa masa pojazdów wstępnie przyjętych")]
        [DataType(DataType.Text)]
        public decimal initialVehiclesMass { get; set; }

        /// <summary>
        /// Stored as decimal although it is a count, so fractional values pass validation.
        /// </summary>
        [Required(ErrorMessage = "Nie określono liczby pojazdów wstępnie przyjętych")]
        [Range(0, double.MaxValue, ErrorMessage = "Nieprawidłowa liczba pojazdów wstępnie przyjętych")]
        [DataType(DataType.Text)]
        public decimal initialVehiclesCount { get; set; }

        [Required(ErrorMessage = "Nie określono masy pojazdów ostatecznie przyjętych")]
        [Range(0, double.MaxValue, ErrorMessage = "Nieprawidłowa masa pojazdów ostatecznie przyjętych")]
        [DataType(DataType.Text)]
        public decimal vehiclesMassSummary { get; set; }

        [Required(ErrorMessage = "Nie określono liczby pojazdów ostatecznie przyjętych")]
        [Range(0, double.MaxValue, ErrorMessage = "Nieprawidłowa liczba pojazdów ostatecznie przyjętych")]
        [DataType(DataType.Text)]
        public decimal vehiclesCountSummary { get; set; }

        [Required(ErrorMessage = "Nie określono kodu pojazdów")]
        [DataType(DataType.Text)]
        public string wasteCode { get; set; }

        [Required(ErrorMessage = "Nie określono numetu karty przekazania odpadu")]
        [DataType(DataType.Text)]
        public string cardNumber { get; set; }

        /// <summary>
        /// Accepts 1990 through 2099 inclusive; 1989 or 2100 is rejected.
        /// </summary>
        [Required(ErrorMessage = "Nie określono roku przyjęcia pojazdu")]
        [Range(1990, 2099, ErrorMessage = "Nieprawidłowa liczba pojazdów ostatecznie przyjętych")]
        [DataType(DataType.Text)]
        public int year { get; set; }

        [Required(ErrorMessage = "Nie określono czy pojazd przekazujący składowane odpady")]
        [DataType(DataType.Text)]
        public bool isDismantle { get; set; }

        [Required(ErrorMessage = "Nie określono czy dodatkowy kod odpadu")]
        [DataType(DataType.Text)]
        public bool wasteCodeExtended { get; set; }

        /// <summary>
        /// Required rejects null and empty strings, so a description must be sent even when the
        /// related flag is false.
        /// </summary>
        [Required(ErrorMessage = "Nie określono słownego opisu dładniającego kod odpadu")]
        [DataType(DataType.Text)]
        public string wasteCodeExtendedDescription { get; set; }

        [Required(ErrorMessage = "Nie określono czy zakwalifikowano odpad jako niebezpieczny")]
        [DataType(DataType.Text)]
        public bool hazardousWasteReclassification { get; set; }

        [Required(ErrorMessage = "Nie określono słownego opisu dodatkowej klasyfikacji odpadu niebezpiecznego")]
        [DataType(DataType.Text)]
        public string hazardousWasteReclassificationDescription { get; set; }

        /// <summary>
        /// Carries no annotations, so it may be null without failing validation.
        /// </summary>
        public KEP_PrzyjetePojazdy_ViewModel dismantleReceivedVehicles { get; set; }
    }
}
