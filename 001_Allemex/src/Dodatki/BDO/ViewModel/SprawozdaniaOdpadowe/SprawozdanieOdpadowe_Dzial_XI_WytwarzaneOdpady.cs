/*
 * Property-only classes with no behaviour of their own. The header class at the end points to two
 * list objects of one shared type, and each keeps its rows in a list of the produced-waste item
 * class. Several classes carry the same woSection11T1ProducedWasteInformationId property, so
 * related objects can hold a matching value. Bool initializers set to true make a newly
 * constructed object report true until a caller overwrites it.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XI_Naglowek
    {
        public string woSection11T1ProducedWasteInformationId { get; set; }

        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string eupHtmlAddress { get; set; }
        public string eupFormattedAddress { get; set; }
        /// <summary>
        /// Starts as true, so an object nobody has filled in still claims this flag.
        /// </summary>
        public bool operateInTheFieldOfLinearFacility { get; set; } = true;

        public string wasteProducesInCommuneTercPk { get; set; }
        public string wasteProducesInCommuneDistrict { get; set; }
        public string wasteProducesInCommuneProvince { get; set; }
        public string wasteProducesInCommuneCommune { get; set; }
        public string wasteProducesInCommuneType { get; set; }
    }
    public class SprawozdanieOdpadowe_Dzial_XI_WytworzonyOdpad
    {
        public int wasteCodeId { get; set; }


        /// <summary>
        /// This is nullable, so null stays distinct from false and can mean that no answer was
        /// given.
        /// </summary>
        public bool? isExCode { get; set; }
        public string exCode { get; set; }


        public bool? changedOtherTypeToHazardous { get; set; }
        public string changedOnOtherType { get; set; }


        /// <summary>
        /// All four stream flags start as true, so a new item has every stream marked until set
        /// otherwise.
        /// </summary>
        public bool wasteStreamMunicipalGroup20 { get; set; } = true;
        public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20 { get; set; } = true;
        public bool wasteStreamOther { get; set; } = true;
        public bool wasteStreamFood { get; set; } = true;


        /// <summary>
        /// This mass defaults to 0, while the dry mass below defaults to null when it is not
        /// supplied.
        /// </summary>
        public decimal municipalWasteMassInMgUnit { get; set; }
        public decimal? dryMunicipalWasteMassInMgUnit { get; set; }


        public string woSection11T1ProducedWasteInformationId { get; set; }
        public string woSection11T1WasteProducedOutsideInstallationId { get; set; }
        public string woSection11T1WasteProducedInInstallationId { get; set; }
    }
    public class SprawozdanieOdpadowe_Dzial_XI_Ustawienia
    {
        public string woSection11T1ProducedWasteInformationId { get; set; }
        public bool areWasteProducedOutsideInstallation { get; set; } = true;
        public bool areWasteProducedInInstallation { get; set; } = true;
    }
    public class SprawozdanieOdpadowe_Dzial_XI_WytwarzaneOdpady_Naglowek
    {
        public string eupName { get; set; }
        public string eupHtmlAddress { get; set; }
        public string wasteProducesInCommuneCommune { get; set; }
        /// <summary>
        /// Unlike the true defaults in the settings class, these are nullable and start as null.
        /// </summary>
        public bool? areWasteProducedOutsideInstallation { get; set; }
        public bool? areWasteProducedInInstallation { get; set; }
        /// <summary>
        /// Nothing shown computes these sums. They hold whatever is assigned and are 0 by default.
        /// </summary>
        public decimal municipalWasteMassSumInMgUnit { get; set; }
        public decimal dryMunicipalWasteMassSumInMgUnit { get; set; }
        public SprawozdanieOdpadowe_Dzial_XI_WytwarzaneOdpady woSection11T1WasteProducedOutsideInstallationList { get; set; }
        public SprawozdanieOdpadowe_Dzial_XI_WytwarzaneOdpady woSection11T1WasteProducedInInstallationList { get; set; }
    }
    public class SprawozdanieOdpadowe_Dzial_XI_WytwarzaneOdpady : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// There is no initializer, so items is null until assigned rather than an empty list.
        /// </summary>
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_XI_WytworzonyOdpad> items { get; set; }
    }
}
