/*
 * Wraps a single string identifier in an object of its own.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_WytworzenieOdpadu_Id_ViewModel
    {
        public string kezsUsedEquipmentWasteGenerationId { get; set; }
    }
}
