using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>The running program as the waste part sees it: its session, main window and messages.</summary>
    public static partial class App
    {
        /// <summary>The session the start-up opened.</summary>
        public static Session Pobierz_Sesje() => Program.Session;

        /// <summary>The main window, parent of the windows opened on its tabs.</summary>
        public static Form MdiParent => Program.OknoGlowne;

        public static void Error(string Tresc) => XtraMessageBox.Show(Tresc, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static void Inf(string Tresc) => XtraMessageBox.Show(Tresc, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
}
