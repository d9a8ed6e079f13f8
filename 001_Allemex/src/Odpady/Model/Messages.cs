using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Model
{
    /// <summary>Messages the waste documents show the user while they number and save themselves.</summary>
    public static class Messages
    {
        /// <summary>A warning box with the text, titled "Uwaga".</summary>
        public static void ShowWarning(string Tresc) => XtraMessageBox.Show(Tresc, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        /// <summary>Why a document could not be numbered: no series given and no default one.</summary>
        public const string NieZnalezionoSeriiDokumentu = "Nie znaleziono serii dokumentu.";

        /// <summary>Parts of the default PZ waste series: its name ("PZ odpady magazynowe") and its code.</summary>
        public const string PZ = "PZ";
        public const string Odpady = "odpady";
        public const string Magazynowe = "magazynowe";
        public const string PZ_O = "PZ-O";

        /// <summary>Name part of the default PZS series ("PZS odpady magazynowe").</summary>
        public const string PZS = "PZS";
    }
}
