/*
 * Holds a single string identifier, the only data this type carries.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Id_ViewModel
    {
        public string kpokId { get; set; }
    }
}
