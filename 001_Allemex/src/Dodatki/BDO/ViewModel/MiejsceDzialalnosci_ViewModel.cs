/*
 * Holds one place of business as plain data: identifiers, an address split into parts, a
 * ready-made address in plain and HTML form, and an active flag. DisplayName attributes supply the
 * captions that grids and property editors show. Gmina only mirrors commune for the card windows,
 * and it is left out of JSON and hidden from browsing so the value is not written twice.
 */
using System.ComponentModel;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class MiejsceDzialalnosci_ViewModel
    {
        public string eupId { get; set; }
        public string companyId { get; set; }
        [DisplayName("Nazwa")]
        public string name { get; set; }
        [DisplayName("Numer identyfikacyjny")]
        public string identificationNumber { get; set; }
        [Description("Numer rejestrowy")]
        public string registrationNumber { get; set; }
        [DisplayName("Województwo")]
        public string province { get; set; }
        [DisplayName("Dzielnica")]
        public string district { get; set; }
        [DisplayName("Gmina")]
        public string commune { get; set; }
        /// <summary>The commune, as the card windows name it.</summary>
        [Newtonsoft.Json.JsonIgnore, Browsable(false)]
        public string Gmina => commune;
        [DisplayName("Miejscowość")]
        public string locality { get; set; }
        [DisplayName("Ulica")]
        public string street { get; set; }
        [DisplayName("Nr budynku")]
        public string buildingNumber { get; set; }
        [DisplayName("Nr lokalu")]
        public string localNumber { get; set; }
        public string addressHtml { get; set; }
        public string address { get; set; }
        public string terryt { get; set; }
        /// <summary>
        /// Starts as true, so a new object counts as active unless it is set otherwise.
        /// </summary>
        public bool isActive { get; set; } = true;
        /// <summary>The identity (UUID) of the branch this place of business is.</summary>
        public string uuid { get; set; }
    }
}
