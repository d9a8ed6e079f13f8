/*
 * Holds disposal report data in two shapes. In the response, the infoOfDamagedWasteInInstallation
 * header lists place-of-business entries, each with its assigned ids plus an MPD and its
 * Instalacje. The _Dane class has the same totals layout as the stored-waste data and reaches its
 * waste entries through wasteCodeAndTypes. The only behaviour is the copy constructor on the MPD
 * entry.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Naglowek : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD> items { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Naglowek infoOfDamagedWasteInInstallation { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD
    {
        public string woSection1T1AssignedEupId { get; set; }
        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string woSection13T6InfoOfDamagedWasteInInstallationId { get; set; }

        /// <summary>
        /// The place of business and its installations with their waste, as the report's import reads
        /// them.
        /// </summary>
        public SprawozdanieOdpadowe_Identyfikator MPD { get; set; }
        /// <summary>
        /// Starts as an empty list, so an entry built with the parameterless constructor never has
        /// a null Instalacje.
        /// </summary>
        public List<SprawozdanieOdpadowe_Instalacja_Odpady> Instalacje { get; set; } = new List<SprawozdanieOdpadowe_Instalacja_Odpady>();

        /// <summary>
        /// Leaves MPD and the id and name strings null, with Instalacje empty.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD() { }

        /// <summary>
        /// Copies only MPD and Instalacje; the four id and name strings stay null.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD(SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_MPD Dane)
        {
            MPD = Dane.MPD;
            // Assigns the same list reference, so both objects share one list and a change made
            // through either shows in both; a null source list replaces the empty default.
            Instalacje = Dane.Instalacje;
        }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Dane
    {
        public string eupName { get; set; }
        public string eupHtmlAddress { get; set; }
        public string eupFormattedAddress { get; set; }
        public decimal wasteMassSumInMgUnit { get; set; }
        public decimal dryWasteMassSumInMgUnit { get; set; }
        public SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Odpady wasteCodeAndTypes { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Odpady : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Odpad> items { get; set; }
    }
}
