/*
 * Pairs client credentials with new report data, using eupId where the receiving variant has a
 * report kind and registration number.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_NoweSprawozdanieZbierajacego
    {
        //dane autoryzacji
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        //dane sprawozdania
        public int year { get; set; }
        public string publicAdministrationUnitId { get; set; }
        public string eupId { get; set; }
        public string terytCode { get; set; }
        public string businessEmail { get; set; }
        public string businessPhone { get; set; }
        /// <summary>
        /// Left unset, isZero stays false and year stays 0.
        /// </summary>
        public bool isZero { get; set; }
    }
}
