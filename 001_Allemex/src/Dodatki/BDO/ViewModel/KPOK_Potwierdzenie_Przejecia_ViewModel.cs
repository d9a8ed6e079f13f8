/*
 * Carries an identifier, a corrected decimal mass and remarks, none of them checked.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Potwierdzenie_Przejecia_ViewModel
    {
        public string kpokId { get; set; }

        public decimal correctedWasteMass { get; set; }

        public string remarks { get; set; }
    }
}
