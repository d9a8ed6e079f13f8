/*
 * Holds four section flags, each defaulting to true, so all read true until a caller clears one.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_DaneSekcji
    {
        public bool isAny { get; set; } = true;
        public bool canEdit { get; set; } = true;
        public bool canDelete { get; set; } = true;
        public bool isValid { get; set; } = true;
    }
}
