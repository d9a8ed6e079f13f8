using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Allemex.Kasa
{
    /// <summary>Messages the cash windows show the user (an OK box with the text).</summary>
    public static class FormKontrolkaUser
    {
        public static DialogResult Show(string Tekst)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(Tekst, "Kasa", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>The log of errors met while the user works in the cash windows.</summary>
    public static class UzytkownikAddLog
    {
        public static void Error(Exception Blad)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, Blad);
        }
    }
}
