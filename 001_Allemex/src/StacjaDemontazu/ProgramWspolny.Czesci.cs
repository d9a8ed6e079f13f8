using System.Windows.Forms;

namespace Allemex
{
    /// <summary>
    /// What the parts sales windows reach as Program.X: the station's settings and its messages.
    /// </summary>
    public static partial class Program
    {
        /// <summary>The station's settings the parts windows read.</summary>
        public static UstawieniaStacji ustawienia { get; } = new UstawieniaStacji();

        /// <summary>Shows a message to the user with the program's name as its caption.</summary>
        public static void PokazKomunikat(string tresc, MessageBoxIcon ikona)
        {
            MessageBox.Show(tresc, Application.ProductName, MessageBoxButtons.OK, ikona);
        }
    }

    /// <summary>Station settings read through Program.ustawienia.</summary>
    public class UstawieniaStacji
    {
        /// <summary>Report mode: the parts sales may only be viewed, not added, changed or deleted.</summary>
        public bool PUPr_Wydania { get; set; }

        /// <summary>The unit a waste line takes when it names none.</summary>
        public string sys_odpady_jednostki_list { get; set; } = "kg";

        /// <summary>The station's waste warehouse, whose goods' stock the waste windows read.</summary>
        public int sys_odpady_Magazyn_Id { get; set; }
    }
}
