// Stand-in for the company's licence data (Allemex.Ustawienia.DaneFirmyAsekuracji), which the
// printouts check: no licence is held here, so there is no licence value and every check of one
// stays closed.
namespace Allemex.Ustawienia
{
    public static class DaneFirmyAsekuracji
    {
        public static string Licencja => null;
    }
}
