using System.Windows.Forms;

// Stand-in: the processes the database server runs on a warehouse document (laying it out in the
// database, withdrawing it from the BDO register) are not available here; each call says so.
namespace Allemex.Logowanie.ObslugaProcesow
{
    public static class ProcesyWBazie
    {
        public const string Komunikat_Niedostepny = "Proces w bazie danych jest niedostępny.";

        public static bool WykonajUlozenieWDB(Allemex.Odpady.xMagazynOdpadow_Dokument_Przychod Dokument)
        {
            MessageBox.Show(Komunikat_Niedostepny, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        public static bool WykonajWyjecieZBDO(Allemex.Odpady.xMagazynOdpadow_Dokument_Przychod Dokument)
        {
            MessageBox.Show(Komunikat_Niedostepny, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
