/*
 * Wraps one KPOK_ViewModel under a single property, null until set.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_WygenerowaniePotwierdzenia_Odpowiedz_ViewModel
    {
        public KPOK_ViewModel confirmationGeneratedKpok { get; set; }
    }
}
