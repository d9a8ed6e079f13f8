/*
 * Carries a contractor's identity and address as strings. Nazwa, NIP and Rejestr read and write
 * the same storage as name, nip and registrationNumber, so a change through either name shows
 * through the other. DisplayName gives captions only to some properties.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Kontrahent_ViewModel
    {
        public string companyId { get; set; }

        /// <summary>Name, NIP and register number under the names the contractor windows use.</summary>
        public string Nazwa { get => name; set => name = value; }
        /// <summary>
        /// The alias covers only nip; nipEu is a separate value with no alias.
        /// </summary>
        public string NIP { get => nip; set => nip = value; }
        public string Rejestr { get => registrationNumber; set => registrationNumber = value; }
        [DisplayName("Numer rejestrowy")]
        public string registrationNumber { get; set; }
        [DisplayName("Nazwa")]
        public string name { get; set; }
        [DisplayName("NIP")]
        public string nip { get; set; }
        /// <summary>
        /// companyId, nipEu, pesel and teryt carry no DisplayName, so they have no caption of their
        /// own.
        /// </summary>
        public string nipEu { get; set; }
        public string pesel { get; set; }
        [DisplayName("Kraj")]
        public string country { get; set; }
        [DisplayName("Adres")]
        public string address { get; set; }
        [DisplayName("Nr budynku")]
        public string buildingNumber { get; set; }
        [DisplayName("Nr lokalu")]
        public string localNumber { get; set; }
        [DisplayName("Kod pocztowy")]
        public string postalCode { get; set; }
        public string teryt { get; set; }
    }
}
