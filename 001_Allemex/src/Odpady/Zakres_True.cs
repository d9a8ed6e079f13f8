// Stand-in for the program's licence scope check (Allemex.Tools.Zakres_True), which windows run
// before they open: no licence is held here, so the check always refuses.
namespace Allemex.Tools
{
    public class Zakres_True
    {
        public void Sprawdz()
        {
            throw new Allemex.Akcyza.Ewidencja.BrakLicencjiException("Brak licencji programu.");
        }
    }
}
