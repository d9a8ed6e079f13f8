/*
 * Plain data holders with public get/set properties and no logic, describing installations and
 * processed-waste entries. Two list containers extend BDO_Lista_BaseViewModel and carry their rows
 * in an items list. The response type nests one of these containers, linking an installation's
 * summary fields to its entries.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VI_Instalacja_Naglowek
    {
        public string woSection6T1ThermalWasteTreatmentId {get;set;}
        public string installationName {get;set;}
        public string eupName {get;set;}
        public string identificationNumber {get;set;}
        public string htmlAddress {get;set;}
        public string formattedAddress {get;set;}
    }
    public class SprawozdanieOdpadowe_Dzial_VI:BDO_Lista_BaseViewModel
    {
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_VI_Instalacja_Naglowek> items {get;set;}
    }
    public class SprawozdanieOdpadowe_Dzial_VI_OdpadPrzetworzony
    {
        public string thermalWasteTreatmentId {get;set;}
        public string managementExcavatedWasteId {get;set;}
        public string woSection6T1ManagementExcavatedWasteId {get;set;}
        /// <summary>
        /// Nullable, so an entry may carry no process id, while wasteCodeId below is a plain int
        /// that reads 0 when never assigned.
        /// </summary>
        public int? wasteProcessId {get;set;}
        public int wasteCodeId {get;set;}
        /// <summary>
        /// These flags start as true on construction, so an entry built without setting them
        /// reports every flag as true.
        /// </summary>
        public bool wasteCodeExtended {get;set;} = true;
        public string wasteCodeExtendedDescription {get;set;}
        public bool hazardousWasteReclassification {get;set;} = true;
        public string hazardousWasteReclassificationDescription {get;set;}
        public bool municipalGroup20 {get;set;} = true;
        public bool municipalExceptGroup20 {get;set;} = true;
        public bool others {get;set;} = true;
        /// <summary>
        /// Both masses are decimal and read 0 unless assigned.
        /// </summary>
        public decimal wasteMassInMgUnit {get; set;}
        public decimal dryWasteMassInMgUnit {get; set;}
    }
    public class SprawozdanieOdpadowe_Dzial_VI_OdpadPrzetworzony_Id
    {
        /// <summary>
        /// Wraps a single string id in an object of its own.
        /// </summary>
        public string id {get;set;}
    }
    public class SprawozdanieOdpadowe_Dzial_VI_Przetworzone_Odpowiedz
    {
        public string thermalWasteTreatmentId {get;set;}
        public string eupName {get;set;}
        public string formattedAddress {get;set;}
        public string thermalWasteTreatmentName {get;set;}
        /// <summary>
        /// Entries are reached through excavatedWastes.items, and this property is null until
        /// assigned.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_VI_Przetworzone excavatedWastes {get;set;}
    }
    public class SprawozdanieOdpadowe_Dzial_VI_Przetworzone:BDO_Lista_BaseViewModel
    {
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_VI_OdpadPrzetworzony> items {get;set;}
    }
}
