using System.Windows.Forms;

namespace Allemex
{
    /// <summary>
    /// What the parts sales windows reach as Program.X: the station's settings and its messages.
    /// </summary>
    public static partial class Program
    {
        /// <summary>The program's folder.</summary>
        public static string AppFolder => Application.StartupPath;

        /// <summary>The station's settings the parts windows read.</summary>
        public static UstawieniaStacji ustawienia { get; } = new UstawieniaStacji();

        /// <summary>Shows a message to the user with the program's name as its caption.</summary>
        public static void PokazKomunikat(string tresc, MessageBoxIcon ikona)
        {
            MessageBox.Show(tresc, Application.ProductName, MessageBoxButtons.OK, ikona);
        }

        /// <summary>Shows an error that stopped an operation: its message, as an error.</summary>
        public static void PokazKomunikat(System.Exception wyjatek)
        {
            PokazKomunikat(wyjatek.Message, MessageBoxIcon.Error);
        }
    }

    /// <summary>Station settings read through Program.ustawienia.</summary>
    public class UstawieniaStacji
    {
        /// <summary>Report mode: the parts sales may only be viewed, not added, changed or deleted.</summary>
        public bool PUPr_Wydania { get; set; }

        /// <summary>The unit a waste line takes when it names none.</summary>
        public string sys_odpady_jednostki_list { get; set; } = "kg";

        /// <summary>The station's waste warehouse (the default one; none: 0), whose goods' stock the waste windows read.</summary>
        public int sys_odpady_Magazyn_Id => Allemex.Odpady.Magazyn.PobierzDomyslny(Allemex.Odpady.Sesja.Instancja)?.Id ?? 0;

        /// <summary>The number templates and next numbers of the record cards (KEO) and intake receipts (BO), and the next weighing ticket number.</summary>
        public string KEO_Matryca { get; set; }
        public string KEO_NumerAutomatyczny { get; set; }
        public string BO_Matryca { get; set; }
        public string BO_NumerAutomatyczny { get; set; }
        public string KwitWagowy_NumerAutomatyczny { get; set; }

        /// <summary>The blank templates a record card (KEO) and a ZSEiE report start from.</summary>
        public string KartaEwidencji_PlikWzorcowyDocx { get; set; }
        public string SprawozdanieZSEiE_PlikWzorcowyDocx { get; set; }

        /// <summary>The user's company, as the equipment lines name their introducer.</summary>
        public string UzytkownikFirma { get; set; }
    }
}
