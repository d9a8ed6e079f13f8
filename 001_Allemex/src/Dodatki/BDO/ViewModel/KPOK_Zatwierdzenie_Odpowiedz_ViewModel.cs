/*
 * Holds one KPOK_ViewModel reference in a property, null by default.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Zatwierdzenie_Odpowiedz_ViewModel
    {
        public KPOK_ViewModel approvedKpok { get; set; }
    }
}
