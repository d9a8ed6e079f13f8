/*
 * Holds one section XIII entry for natural persons: ids tying it to a report and assigned unit,
 * the unit's name, identification number and two address forms, plus the place of business and its
 * installations. The copy constructor takes only MPD and Instalacje from another instance and
 * leaves every id and eup field null.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD
    {
        public string woReportId { get; set; }

        public string woSection1T1AssignedEupId { get; set; }
        public string woSection13T5InfoOnWasteProvidedForOrgUnitsId { get; set; }

        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string eupHtmlAddress { get; set; }
        public string eupFormattedAddress { get; set; }

        /// <summary>
        /// The place of business and its installations with their waste, as the report's import reads
        /// them.
        /// </summary>
        public SprawozdanieOdpadowe_Identyfikator MPD { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without a null check until a setter or
        /// the copy constructor replaces it.
        /// </summary>
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Instalacja_Odpady> Instalacje { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Instalacja_Odpady>();

        public SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD() { }

        public SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD(SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD Dane)
        {
            MPD = Dane.MPD;
            // The list reference is shared with Dane, not copied, so changes made through either
            // instance show in both.
            Instalacje = Dane.Instalacje;
        }
    }
}
