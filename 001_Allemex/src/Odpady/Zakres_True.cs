// The scope check (Allemex.Tools.Zakres_True) that windows of the waste records run before they
// open: the scope holds while the waste records module is on (Moduly.BRAK_EWIDENCJI off, the
// switch by which the main window shows or hides the waste records group).
namespace Allemex.Tools
{
    public class Zakres_True
    {
        public void Sprawdz()
        {
            if (Allemex.Dodatki.Moduly.BRAK_EWIDENCJI)
                throw new System.InvalidOperationException("Moduł ewidencji odpadów jest wyłączony.");
        }
    }
}
