/*
 * Groups four descriptive strings with a nested object of generated-waste entries, which is null
 * until it is assigned or deserialized.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VI_Wytworzone_Odpowiedz
    {
        public string thermalWasteTreatmentId { get; set; }
        public string eupName { get; set; }
        public string formattedAddress { get; set; }
        public string thermalWasteTreatmentName { get; set; }
        public SprawozdanieOdpadowe_Dzial_VI_Wytworzone generatedWastes { get; set; }
    }
}
