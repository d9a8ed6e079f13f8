/*
 * Section XI data on produced waste: identifiers, a linear-facility flag and a commune code, plus
 * the place of business with waste lists outside and inside installations.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XI
    {
        public string woSection11T1ProducedWasteInformationId { get; set; }
        public string woSection1T1AssignedEupId { get; set; }
        public bool operateInTheFieldOfLinearFacility { get; set; } = true;
        public string wasteProducesInCommuneTercPk { get; set; }

        /// <summary>
        /// The place of business and its waste produced outside and in installations, as the report's
        /// import reads them.
        /// </summary>
        public SprawozdanieOdpadowe_Identyfikator Stacja { get; set; }
        /// <summary>
        /// Both lists start empty, so a newly built object never has them null.
        /// </summary>
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane> OdpadyPozaInstalacjami { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane>();
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane> OdpadyWInstalacjach { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane>();

        public SprawozdanieOdpadowe_Dzial_XI() { }

        /// <summary>
        /// Copies only Stacja and the two lists, not the identifiers or the flag. The lists are
        /// shared with Dane rather than duplicated, so adding to one object's list shows in the
        /// other. A null Dane throws NullReferenceException.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_XI(SprawozdanieOdpadowe_Dzial_XI Dane)
        {
            Stacja = Dane.Stacja;
            OdpadyPozaInstalacjami = Dane.OdpadyPozaInstalacjami;
            OdpadyWInstalacjach = Dane.OdpadyWInstalacjach;
        }
    }
}
