/*
 * Bundles a client id and secret with the data for a new report: year, administration unit, report
 * kind, registration number, TERYT code, business email and phone.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_NoweSprawozdanieOdbierajacego
    {
        //dane autoryzacji
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        //dane sprawozdania
        public int year { get; set; }
        public string publicAdministrationUnitId { get; set; }
        public string ookReportKindId { get; set; }
        public string regNumberGivenByMajor { get; set; }
        public string terytCode { get; set; }
        public string businessEmail { get; set; }
        public string businessPhone { get; set; }
        /// <summary>
        /// Left unset, isZero stays false and year stays 0.
        /// </summary>
        public bool isZero { get; set; }
    }
}
