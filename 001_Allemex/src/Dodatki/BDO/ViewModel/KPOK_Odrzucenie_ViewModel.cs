/*
 * Pairs an identifier with a free-text remarks string, with no validation.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Odrzucenie_ViewModel
    {
        public string kpokId { get; set; }

        public string remarks { get; set; }
    }
}
