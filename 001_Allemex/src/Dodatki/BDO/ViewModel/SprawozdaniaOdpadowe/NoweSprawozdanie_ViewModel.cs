/*
 * Carries six settable values: a client id and secret, an integer year, a unit identifier and two
 * contact strings, with no validation.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class NoweSprawozdanie_ViewModel
    {
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        public int year { get; set; }
        public string publicAdministrationUnitId { get; set; }
        public string businessEmail { get; set; }
        public string businessPhone { get; set; }
    }
}
