/*
 * Describes one place of business of a contractor as flat string fields: identifiers, a name,
 * address parts and a teryt code, with no behaviour of its own.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Kontrahent_MiejsceDzialanosci_ViewModel
    {
        public string eupId { get; set; }
        public string companyId { get; set; }
        public string registrationNumber { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string buildingNumber { get; set; }
        public string localNumber { get; set; }
        public string postalCode { get; set; }
        public string teryt { get; set; }
    }
}
